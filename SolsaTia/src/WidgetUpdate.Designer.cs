namespace SolsaTia
{
	using System.ComponentModel;
	using System.Windows.Forms;

    /// <summary>
    /// Code for presenting update status.
    /// </summary>
	partial class WidgetUpdate
	{
	    /// <summary>
	    /// Required designer variable.
	    /// </summary>
	    private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WidgetUpdate));
            this.SplashLogo = new System.Windows.Forms.PictureBox();
            this.LabelManufacturer = new System.Windows.Forms.Label();
            this.LabelUpdateAvailable = new System.Windows.Forms.Label();
            this.UpdateWebsite = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.LabelUpdateNotAvailable = new System.Windows.Forms.Label();
            this.LabelUpdateWorking = new System.Windows.Forms.Label();
            this.LabelUpdateError = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.SplashLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // SplashLogo
            // 
            this.SplashLogo.BackColor = System.Drawing.Color.White;
            this.SplashLogo.Location = new System.Drawing.Point(480, 132);
            this.SplashLogo.Name = "SplashLogo";
            this.SplashLogo.Size = new System.Drawing.Size(256, 99);
            this.SplashLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SplashLogo.TabIndex = 2;
            this.SplashLogo.TabStop = false;
            // 
            // LabelManufacturer
            // 
            this.LabelManufacturer.BackColor = System.Drawing.Color.Transparent;
            this.LabelManufacturer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelManufacturer.ForeColor = System.Drawing.Color.SteelBlue;
            this.LabelManufacturer.Location = new System.Drawing.Point(45, 132);
            this.LabelManufacturer.Margin = new System.Windows.Forms.Padding(0);
            this.LabelManufacturer.Name = "LabelManufacturer";
            this.LabelManufacturer.Size = new System.Drawing.Size(320, 48);
            this.LabelManufacturer.TabIndex = 8;
            this.LabelManufacturer.Text = "CANplus Configuration";
            this.LabelManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelUpdateAvailable
            // 
            this.LabelUpdateAvailable.BackColor = System.Drawing.Color.Transparent;
            this.LabelUpdateAvailable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUpdateAvailable.ForeColor = System.Drawing.Color.Black;
            this.LabelUpdateAvailable.Location = new System.Drawing.Point(45, 163);
            this.LabelUpdateAvailable.Margin = new System.Windows.Forms.Padding(0);
            this.LabelUpdateAvailable.Name = "LabelUpdateAvailable";
            this.LabelUpdateAvailable.Size = new System.Drawing.Size(320, 81);
            this.LabelUpdateAvailable.TabIndex = 9;
            this.LabelUpdateAvailable.Text = "Update is available.\r\n\r\nVisit website to download latest version.";
            this.LabelUpdateAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UpdateWebsite
            // 
            this.UpdateWebsite.ActiveLinkColor = System.Drawing.Color.Black;
            this.UpdateWebsite.AutoSize = true;
            this.UpdateWebsite.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpdateWebsite.LinkColor = System.Drawing.Color.Black;
            this.UpdateWebsite.Location = new System.Drawing.Point(151, 252);
            this.UpdateWebsite.Name = "UpdateWebsite";
            this.UpdateWebsite.Size = new System.Drawing.Size(177, 17);
            this.UpdateWebsite.TabIndex = 10;
            this.UpdateWebsite.TabStop = true;
            this.UpdateWebsite.Text = "http://www.vendor-updates.example/updates";
            this.UpdateWebsite.VisitedLinkColor = System.Drawing.Color.Black;
            this.UpdateWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UpdateWebsite_LinkClicked);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.SteelBlue;
            this.label1.Location = new System.Drawing.Point(64, 244);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 32);
            this.label1.TabIndex = 11;
            this.label1.Text = "Website:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelUpdateNotAvailable
            // 
            this.LabelUpdateNotAvailable.BackColor = System.Drawing.Color.Transparent;
            this.LabelUpdateNotAvailable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUpdateNotAvailable.ForeColor = System.Drawing.Color.Black;
            this.LabelUpdateNotAvailable.Location = new System.Drawing.Point(45, 163);
            this.LabelUpdateNotAvailable.Margin = new System.Windows.Forms.Padding(0);
            this.LabelUpdateNotAvailable.Name = "LabelUpdateNotAvailable";
            this.LabelUpdateNotAvailable.Size = new System.Drawing.Size(320, 81);
            this.LabelUpdateNotAvailable.TabIndex = 12;
            this.LabelUpdateNotAvailable.Text = "Current version is up to date.";
            this.LabelUpdateNotAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelUpdateWorking
            // 
            this.LabelUpdateWorking.BackColor = System.Drawing.Color.Transparent;
            this.LabelUpdateWorking.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUpdateWorking.ForeColor = System.Drawing.Color.Black;
            this.LabelUpdateWorking.Location = new System.Drawing.Point(45, 163);
            this.LabelUpdateWorking.Margin = new System.Windows.Forms.Padding(0);
            this.LabelUpdateWorking.Name = "LabelUpdateWorking";
            this.LabelUpdateWorking.Size = new System.Drawing.Size(320, 81);
            this.LabelUpdateWorking.TabIndex = 13;
            this.LabelUpdateWorking.Text = "Checking for latest version, please wait...";
            this.LabelUpdateWorking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelUpdateError
            // 
            this.LabelUpdateError.BackColor = System.Drawing.Color.Transparent;
            this.LabelUpdateError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUpdateError.ForeColor = System.Drawing.Color.Black;
            this.LabelUpdateError.Location = new System.Drawing.Point(45, 171);
            this.LabelUpdateError.Margin = new System.Windows.Forms.Padding(0);
            this.LabelUpdateError.Name = "LabelUpdateError";
            this.LabelUpdateError.Size = new System.Drawing.Size(320, 81);
            this.LabelUpdateError.TabIndex = 14;
            this.LabelUpdateError.Text = "There was a problem checking for an update.\r\n\r\nCould not reach site to check for " +
    "update.";
            this.LabelUpdateError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(612, 237);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(124, 35);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // WidgetUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.LabelUpdateError);
            this.Controls.Add(this.LabelUpdateWorking);
            this.Controls.Add(this.LabelUpdateNotAvailable);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.UpdateWebsite);
            this.Controls.Add(this.LabelUpdateAvailable);
            this.Controls.Add(this.LabelManufacturer);
            this.Controls.Add(this.SplashLogo);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "WidgetUpdate";
            this.Size = new System.Drawing.Size(766, 368);
            ((System.ComponentModel.ISupportInitialize)(this.SplashLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		/// <summary>
		/// Picture box for logo.
		/// </summary>
		private PictureBox SplashLogo;

		/// <summary>
		/// Label with update version details.
		/// </summary>
		private Label LabelUpdateAvailable;

		/// <summary>
		/// Label with manufacturer details.
		/// </summary>
		private Label LabelManufacturer;

		/// <summary>
		/// Link to updates webpage.
		/// </summary>
		private LinkLabel UpdateWebsite;

		/// <summary>
		/// Label with website details.
		/// </summary>
		private Label label1;

		/// <summary>
		/// Label with no update available details.
		/// </summary>
		private Label LabelUpdateNotAvailable;

		/// <summary>
		/// Label letting the user know that update process is working.
		/// </summary>
		private Label LabelUpdateWorking;

		/// <summary>
		/// Label letting user know that an error hase occurred.
		/// </summary>
		private Label LabelUpdateError;

		/// <summary>
		/// Picture box for product icon.
		/// </summary>
		private PictureBox pictureBox1;
		#endregion
	}
}
