/*
 * A fixed-size about panel that shows a manufacturer label, a product name with its version, a
 * replaceable logo and a static resource image. Its background takes the theme's widget colour and
 * is reapplied whenever the theme event fires.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolsaTia
{
	public class WidgetAbout : UserControl
	{
		#region Containers
		private System.ComponentModel.IContainer components;
		#endregion

		#region Controls
		private System.Windows.Forms.PictureBox SplashLogo;
		private System.Windows.Forms.Label LabelManufacturer;
		private System.Windows.Forms.Label LabelName;
		private System.Windows.Forms.PictureBox pictureBox1;
		#endregion

		public WidgetAbout()
		{
			InitializeComponent();
			// The colour is set once here because the handler below only runs on later theme
			// changes.
			this.BackColor = ThemeDefinition.BackgroundWidget;
			ThemeDefinition.ThemeEvent += ThemeDefinition_ThemeEvent;
		}

		private void ThemeDefinition_ThemeEvent(object sender, ThemeEventArgs e)
		{
			this.BackColor = ThemeDefinition.BackgroundWidget;
		}

		#region Public Methods...
		public void AboutManufacturer(string name)
		{
			LabelManufacturer.Text = name;
		}

		/// <summary>
		/// Minor is zero-padded to two digits, so AboutName("Tool", 2, 5) shows "Tool v2.05".
		/// </summary>
		public void AboutName(string name, int major, int minor)
		{
			LabelName.Text = string.Format("{0} v{1}.{2:D2}", name, major, minor);
		}

		public Bitmap Logo
		{
			get
			{
				// Returns null until a logo is assigned, because the designer gives SplashLogo no
				// image.
				return (Bitmap)SplashLogo.Image;
			}
			set
			{
				SplashLogo.Image = value;
			}
		}
		#endregion

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null)) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WidgetAbout));
			this.SplashLogo = new System.Windows.Forms.PictureBox();
			this.LabelManufacturer = new System.Windows.Forms.Label();
			this.LabelName = new System.Windows.Forms.Label();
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
			this.LabelManufacturer.Text = "Contoso Controls";
			this.LabelManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LabelName
			// 
			this.LabelName.BackColor = System.Drawing.Color.Transparent;
			this.LabelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelName.ForeColor = System.Drawing.Color.SteelBlue;
			this.LabelName.Location = new System.Drawing.Point(45, 199);
			this.LabelName.Margin = new System.Windows.Forms.Padding(0);
			this.LabelName.Name = "LabelName";
			this.LabelName.Size = new System.Drawing.Size(320, 32);
			this.LabelName.TabIndex = 9;
			this.LabelName.Text = "CANplus Configuration";
			this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(612, 237);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(124, 35);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 10;
			this.pictureBox1.TabStop = false;
			// 
			// WidgetAbout
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.LabelName);
			this.Controls.Add(this.LabelManufacturer);
			this.Controls.Add(this.SplashLogo);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "WidgetAbout";
			this.Size = new System.Drawing.Size(766, 368);
			((System.ComponentModel.ISupportInitialize)(this.SplashLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
