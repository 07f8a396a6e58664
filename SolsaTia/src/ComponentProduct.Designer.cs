namespace SolsaTia
{
    partial class ComponentProduct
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComponentProduct));
            this.ProductImageIcon = new System.Windows.Forms.PictureBox();
            this.ProductInfoLabel = new System.Windows.Forms.Label();
            this.ProductConfiguredIcon = new System.Windows.Forms.PictureBox();
            this.ProductNotConfiguredIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ProductImageIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductConfiguredIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductNotConfiguredIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // ProductImageIcon
            // 
            this.ProductImageIcon.BackColor = System.Drawing.Color.Transparent;
            this.ProductImageIcon.Location = new System.Drawing.Point(0, 0);
            this.ProductImageIcon.Margin = new System.Windows.Forms.Padding(0);
            this.ProductImageIcon.Name = "ProductImageIcon";
            this.ProductImageIcon.Size = new System.Drawing.Size(92, 64);
            this.ProductImageIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ProductImageIcon.TabIndex = 10;
            this.ProductImageIcon.TabStop = false;
            this.ProductImageIcon.Click += new System.EventHandler(this.ProductImageIcon_Click);
            // 
            // ProductInfoLabel
            // 
            this.ProductInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProductInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProductInfoLabel.ForeColor = System.Drawing.Color.Black;
            this.ProductInfoLabel.Location = new System.Drawing.Point(0, 64);
            this.ProductInfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ProductInfoLabel.Name = "ProductInfoLabel";
            this.ProductInfoLabel.Size = new System.Drawing.Size(92, 24);
            this.ProductInfoLabel.TabIndex = 11;
            this.ProductInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ProductInfoLabel.Click += new System.EventHandler(this.ProductInfoLabel_Click);
            // 
            // ProductConfiguredIcon
            // 
            this.ProductConfiguredIcon.BackColor = System.Drawing.Color.Transparent;
            this.ProductConfiguredIcon.Image = ((System.Drawing.Image)(resources.GetObject("ProductConfiguredIcon.Image")));
            this.ProductConfiguredIcon.Location = new System.Drawing.Point(64, 4);
            this.ProductConfiguredIcon.Margin = new System.Windows.Forms.Padding(0);
            this.ProductConfiguredIcon.Name = "ProductConfiguredIcon";
            this.ProductConfiguredIcon.Size = new System.Drawing.Size(24, 24);
            this.ProductConfiguredIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ProductConfiguredIcon.TabIndex = 12;
            this.ProductConfiguredIcon.TabStop = false;
            this.ProductConfiguredIcon.Click += new System.EventHandler(this.ProductConfiguredIcon_Click);
            // 
            // ProductNotConfiguredIcon
            // 
            this.ProductNotConfiguredIcon.BackColor = System.Drawing.Color.Transparent;
            this.ProductNotConfiguredIcon.Image = ((System.Drawing.Image)(resources.GetObject("ProductNotConfiguredIcon.Image")));
            this.ProductNotConfiguredIcon.Location = new System.Drawing.Point(64, 4);
            this.ProductNotConfiguredIcon.Margin = new System.Windows.Forms.Padding(0);
            this.ProductNotConfiguredIcon.Name = "ProductNotConfiguredIcon";
            this.ProductNotConfiguredIcon.Size = new System.Drawing.Size(24, 24);
            this.ProductNotConfiguredIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ProductNotConfiguredIcon.TabIndex = 13;
            this.ProductNotConfiguredIcon.TabStop = false;
            this.ProductNotConfiguredIcon.Click += new System.EventHandler(this.ProductNotConfiguredIcon_Click);
            // 
            // ComponentProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ProductNotConfiguredIcon);
            this.Controls.Add(this.ProductConfiguredIcon);
            this.Controls.Add(this.ProductInfoLabel);
            this.Controls.Add(this.ProductImageIcon);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ComponentProduct";
            this.Size = new System.Drawing.Size(92, 88);
            ((System.ComponentModel.ISupportInitialize)(this.ProductImageIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductConfiguredIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductNotConfiguredIcon)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.PictureBox ProductImageIcon;
        private System.Windows.Forms.Label ProductInfoLabel;
        private System.Windows.Forms.PictureBox ProductConfiguredIcon;
        private System.Windows.Forms.PictureBox ProductNotConfiguredIcon;
    }
}
