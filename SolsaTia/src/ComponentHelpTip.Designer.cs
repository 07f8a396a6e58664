namespace SolsaTia
{
    partial class ComponentHelpTip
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            LabelTip = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LabelTip
            // 
            LabelTip.BackColor = System.Drawing.Color.SteelBlue;
            LabelTip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            LabelTip.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelTip.ForeColor = System.Drawing.Color.White;
            LabelTip.Location = new System.Drawing.Point(0, 0);
            LabelTip.Margin = new System.Windows.Forms.Padding(0);
            LabelTip.Name = "LabelTip";
            LabelTip.Size = new System.Drawing.Size(24, 24);
            LabelTip.TabIndex = 16;
            LabelTip.Text = "?";
            LabelTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LabelTip.Click += new System.EventHandler(this.LabelTip_Click);
            // 
            // ComponentHelpTip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(LabelTip);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ComponentHelpTip";
            this.Size = new System.Drawing.Size(24, 24);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label LabelTip;
    }
}
