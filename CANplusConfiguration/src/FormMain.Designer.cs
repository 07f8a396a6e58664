namespace CANplusConfiguration
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private SolsaTia.Driver       _driver;
        private SolsaTia.Configuration _configuration;

        private SolsaTia.WidgetProducts    _widgetproducts;
        private SolsaTia.WidgetConfigImport _widgetimport;
        private SolsaTia.WidgetConfigImport _widgetexport;
        private SolsaTia.WidgetEditTest     _widgetedit;
        private SolsaTia.WidgetConfigNew   _widgetnew;
        private SolsaTia.WidgetAbout       _widgetabout;
        private SolsaTia.WidgetRegional    _widgetregional;
        private SolsaTia.WidgetUpdate      _widgetupdate;
        private SolsaTia.WidgetSplash      _widgetsplash;

        private SolsaTia.ComponentTrail componentTrail1;
        private SolsaTia.WidgetMenu MenuMain;
        private System.Windows.Forms.FlowLayoutPanel PanelMain;
        private System.Windows.Forms.Timer AdapterTimer;
        private FormChanges _viewChanges = new FormChanges();
        private bool _configresult = false;
        private string _lfxfile = null;
        private bool _lfxloaded = false;
        private int _changesInterval = 0;
        private readonly string _regionalVersion = "1.2";
        private System.Windows.Forms.Timer KeepPanelAwake;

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
            this.KeepPanelAwake = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PanelMain.BackColor = System.Drawing.Color.White;
            this.PanelMain.Location = new System.Drawing.Point(0, 92);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(766, 370);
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
            this.componentTrail1.Location = new System.Drawing.Point(0, 460);
            this.componentTrail1.Margin = new System.Windows.Forms.Padding(0);
            this.componentTrail1.Name = "componentTrail1";
            this.componentTrail1.Size = new System.Drawing.Size(765, 24);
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
            this.MenuMain.Size = new System.Drawing.Size(768, 108);
            this.MenuMain.TabIndex = 0;
            // 
            // KeepPanelAwake
            // 
            this.KeepPanelAwake.Tick += new System.EventHandler(this.KeepPanelAwake_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(762, 484);
            this.Controls.Add(this.componentTrail1);
            this.Controls.Add(this.PanelMain);
            this.Controls.Add(this.MenuMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(776, 517);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CANplus Customizer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
