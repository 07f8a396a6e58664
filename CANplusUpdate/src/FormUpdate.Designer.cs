namespace CANplusUpdate
{
    partial class FormUpdate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private SolsaTia.Driver _driver;
        private SolsaTia.ProductUpdate _update;
        private SolsaTia.WidgetConfigImport _widgetupdate;

        private SolsaTia.ComponentTrail componentTrail1;
        private SolsaTia.WidgetMenu MenuMain;
        private System.Windows.Forms.FlowLayoutPanel PanelMain;
        private string _updatefile = null;
        private bool _updating = false;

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
            this.PanelMain = new System.Windows.Forms.FlowLayoutPanel();
            this.componentTrail1 = new SolsaTia.ComponentTrail();
            this.MenuMain = new SolsaTia.WidgetMenu();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelMain.BackColor = System.Drawing.Color.White;
            this.PanelMain.Location = new System.Drawing.Point(0, 92);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(766, 370);
            this.PanelMain.TabIndex = 1;
            this.PanelMain.WrapContents = false;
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
            // FormUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(762, 484);
            this.Controls.Add(this.componentTrail1);
            this.Controls.Add(this.PanelMain);
            this.Controls.Add(this.MenuMain);
            this.MinimumSize = new System.Drawing.Size(776, 517);
            this.Name = "FormUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CANplus Update";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormUpdate_FormClosing);
            this.Load += new System.EventHandler(this.FormUpdate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
