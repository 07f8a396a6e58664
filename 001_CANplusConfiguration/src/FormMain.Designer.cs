namespace CANplusConfiguration
{
	partial class FormMain
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.PanelMain = new System.Windows.Forms.FlowLayoutPanel();
			this.AdapterTimer = new System.Windows.Forms.Timer(this.components);
			this.componentTrail1 = new SolsaTia.ComponentTrail();
			this.MenuMain = new SolsaTia.WidgetMenu();
			this.SuspendLayout();
			// 
			// PanelMain
			// 
			this.PanelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PanelMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PanelMain.BackColor = System.Drawing.Color.White;
			this.PanelMain.Location = new System.Drawing.Point(0, 142);
			this.PanelMain.Margin = new System.Windows.Forms.Padding(0);
			this.PanelMain.Name = "PanelMain";
			this.PanelMain.Size = new System.Drawing.Size(1149, 569);
			this.PanelMain.TabIndex = 1;
			this.PanelMain.WrapContents = false;
			this.PanelMain.SizeChanged += new System.EventHandler(this.PanelMain_SizeChanged);
			this.PanelMain.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.PanelMain_ControlAdded);
			// 
			// AdapterTimer
			// 
			this.AdapterTimer.Interval = 50;
			this.AdapterTimer.Tick += new System.EventHandler(this.AdapterTimer_Tick);
			// 
			// componentTrail1
			// 
			this.componentTrail1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.componentTrail1.AutoSize = true;
			this.componentTrail1.BackColor = System.Drawing.Color.SteelBlue;
			this.componentTrail1.Location = new System.Drawing.Point(0, 708);
			this.componentTrail1.Margin = new System.Windows.Forms.Padding(0);
			this.componentTrail1.Name = "componentTrail1";
			this.componentTrail1.Size = new System.Drawing.Size(1148, 37);
			this.componentTrail1.TabIndex = 2;
			// 
			// MenuMain
			// 
			this.MenuMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.MenuMain.AutoSize = true;
			this.MenuMain.BackColor = System.Drawing.Color.SteelBlue;
			this.MenuMain.Location = new System.Drawing.Point(0, 0);
			this.MenuMain.Margin = new System.Windows.Forms.Padding(0);
			this.MenuMain.Name = "MenuMain";
			this.MenuMain.Size = new System.Drawing.Size(1152, 166);
			this.MenuMain.TabIndex = 0;
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Maroon;
			this.ClientSize = new System.Drawing.Size(1143, 745);
			this.Controls.Add(this.componentTrail1);
			this.Controls.Add(this.PanelMain);
			this.Controls.Add(this.MenuMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MinimumSize = new System.Drawing.Size(1156, 774);
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CANplus Configuration";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private SolsaTia.WidgetMenu MenuMain;
		private System.Windows.Forms.FlowLayoutPanel PanelMain;
		private SolsaTia.ComponentTrail componentTrail1;
		private System.Windows.Forms.Timer AdapterTimer;
	}
}
