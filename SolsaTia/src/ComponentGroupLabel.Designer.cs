namespace SolsaTia
{
    partial class ComponentGroupLabel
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
            this.GroupText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // GroupText
            // 
            this.GroupText.BackColor = System.Drawing.Color.White;
            this.GroupText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GroupText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupText.ForeColor = System.Drawing.Color.Black;
            this.GroupText.Location = new System.Drawing.Point(0, 0);
            this.GroupText.Margin = new System.Windows.Forms.Padding(0);
            this.GroupText.Name = "GroupText";
            this.GroupText.Size = new System.Drawing.Size(156, 24);
            this.GroupText.TabIndex = 7;
            this.GroupText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.GroupText.Click += new System.EventHandler(this.GroupText_Click);
            // 
            // ComponentGroupLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GroupText);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ComponentGroupLabel";
            this.Size = new System.Drawing.Size(156, 24);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label GroupText;
    }
}
