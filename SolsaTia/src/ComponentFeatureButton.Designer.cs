namespace SolsaTia
{
    partial class ComponentFeatureButton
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.ImageFeatureIcon = new System.Windows.Forms.PictureBox();
            this.LabelFeatureName = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImageFeatureIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ImageFeatureIcon);
            this.panel1.Controls.Add(this.LabelFeatureName);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 100);
            this.panel1.TabIndex = 0;
            // 
            // ImageFeatureIcon
            // 
            this.ImageFeatureIcon.BackColor = System.Drawing.Color.White;
            this.ImageFeatureIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ImageFeatureIcon.Location = new System.Drawing.Point(19, 0);
            this.ImageFeatureIcon.Name = "ImageFeatureIcon";
            this.ImageFeatureIcon.Size = new System.Drawing.Size(64, 64);
            this.ImageFeatureIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImageFeatureIcon.TabIndex = 11;
            this.ImageFeatureIcon.TabStop = false;
            this.ImageFeatureIcon.Click += new System.EventHandler(this.ImageFeatureIcon_Click);
            // 
            // LabelFeatureName
            // 
            this.LabelFeatureName.BackColor = System.Drawing.Color.Transparent;
            this.LabelFeatureName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFeatureName.ForeColor = System.Drawing.Color.White;
            this.LabelFeatureName.Location = new System.Drawing.Point(1, 64);
            this.LabelFeatureName.Name = "LabelFeatureName";
            this.LabelFeatureName.Size = new System.Drawing.Size(100, 24);
            this.LabelFeatureName.TabIndex = 10;
            this.LabelFeatureName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelFeatureName.Click += new System.EventHandler(this.LabelFeatureName_Click);
            // 
            // ComponentFeatureButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ComponentFeatureButton";
            this.Size = new System.Drawing.Size(100, 100);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImageFeatureIcon)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox ImageFeatureIcon;
        private System.Windows.Forms.Label LabelFeatureName;
    }
}
