/*
 * Shows firmware version and update status for two product rows, with a third version row that
 * starts hidden. For each row, three status messages share one spot on screen. VersionUpdated,
 * VersionAvailable and VersionNoInformation each make one of them visible and hide the other two.
 * VersionInformation fills in the version text. Both Update buttons re-raise their click as this
 * control's Click, and the background follows theme changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace SolsaTia
{
    public class WidgetProductsUpdate : UserControl
    {
        private IContainer components;
        private Label label3;
        private Label label12;
        /// <summary>
        /// This label and its caption label17 start hidden, so any text written here stays unseen
        /// until the two are made visible.
        /// </summary>
        private Label LabelVersion3;
        private Label label17;
        private Label LabelVersion2;
        private Label LabelVersion1;
        private Label LabelUpdated1;
        private Label LabelUpdated2;
        private Label LabelAvailable1;
        private Label LabelAvailable2;
        private Label LabelNoVersion1;
        private Button ButtonUpdate1;
        private Button ButtonUpdate2;
        private Label LabelNoVersion2;

        public WidgetProductsUpdate()
        {
            this.InitializeComponent();
            
            BackColor = ThemeDefinition.BackgroundWidget;

            ThemeDefinition.ThemeEvent += ThemeDefinition_ThemeEvent;
        }

        void ThemeDefinition_ThemeEvent(object sender, ThemeEventArgs e)
        {
            BackColor = ThemeDefinition.BackgroundWidget;
        }

        /// <summary>
        /// Index 0 selects the first row and 1 the second; any other value changes nothing. After
        /// this call only "No updates available." shows for that row.
        /// </summary>
        public void VersionUpdated(int index)
        {
            switch (index)
            {
                case 0:
                    LabelUpdated1.Visible = true;
                    LabelAvailable1.Visible = false;
                    LabelNoVersion1.Visible = false;
                    break;
                case 1:
                    LabelUpdated2.Visible = true;
                    LabelAvailable2.Visible = false;
                    LabelNoVersion2.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Same index rule as VersionUpdated; leaves only the update-available message visible.
        /// </summary>
        public void VersionAvailable(int index)
        {
            switch (index)
            {
                case 0:
                    LabelUpdated1.Visible = false;
                    LabelAvailable1.Visible = true;
                    LabelNoVersion1.Visible = false;
                    break;
                case 1:
                    LabelUpdated2.Visible = false;
                    LabelAvailable2.Visible = true;
                    LabelNoVersion2.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Formats the version as major.minor with no padding. For example, major 1 and minor 12
        /// give "1.12". Index 2 writes the hidden third row, and any other index is ignored.
        /// </summary>
        public void VersionInformation(int index, byte versionmajor, byte versionminor)
        {
            string version = string.Format("{0}.{1}", versionmajor, versionminor);

            switch (index)
            {
                case 0:
                    LabelVersion1.Text = version;
                    break;
                case 1:
                    LabelVersion2.Text = version;
                    break;
                case 2:
                    LabelVersion3.Text = version;
                    break;
            }
        }

        /// <summary>
        /// Same index rule as VersionUpdated; leaves only the no-version message visible.
        /// </summary>
        public void VersionNoInformation(int index)
        {
            switch (index)
            {
                case 0:
                    LabelUpdated1.Visible = false;
                    LabelAvailable1.Visible = false;
                    LabelNoVersion1.Visible = true;
                    break;
                case 1:
                    LabelUpdated2.Visible = false;
                    LabelAvailable2.Visible = false;
                    LabelNoVersion2.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Both buttons raise the same Click, with this control as the sender and the button's
        /// EventArgs, so a listener cannot tell from the event which row's button was pressed.
        /// </summary>
        private void ButtonUpdate1_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        private void ButtonUpdate2_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }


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
            this.label3 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.LabelVersion3 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.LabelVersion2 = new System.Windows.Forms.Label();
            this.LabelVersion1 = new System.Windows.Forms.Label();
            this.LabelUpdated1 = new System.Windows.Forms.Label();
            this.LabelUpdated2 = new System.Windows.Forms.Label();
            this.LabelAvailable1 = new System.Windows.Forms.Label();
            this.LabelAvailable2 = new System.Windows.Forms.Label();
            this.LabelNoVersion1 = new System.Windows.Forms.Label();
            this.ButtonUpdate1 = new System.Windows.Forms.Button();
            this.ButtonUpdate2 = new System.Windows.Forms.Button();
            this.LabelNoVersion2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DimGray;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(8, 59);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 24);
            this.label3.TabIndex = 3;
            this.label3.Text = "Version";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.DimGray;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(8, 155);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 24);
            this.label12.TabIndex = 9;
            this.label12.Text = "Version";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelVersion3
            // 
            this.LabelVersion3.BackColor = System.Drawing.Color.LightYellow;
            this.LabelVersion3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelVersion3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelVersion3.ForeColor = System.Drawing.Color.Black;
            this.LabelVersion3.Location = new System.Drawing.Point(108, 251);
            this.LabelVersion3.Margin = new System.Windows.Forms.Padding(0);
            this.LabelVersion3.Name = "LabelVersion3";
            this.LabelVersion3.Size = new System.Drawing.Size(158, 24);
            this.LabelVersion3.TabIndex = 18;
            this.LabelVersion3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelVersion3.Visible = false;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.DimGray;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(8, 251);
            this.label17.Margin = new System.Windows.Forms.Padding(0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 24);
            this.label17.TabIndex = 17;
            this.label17.Text = "Version";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label17.Visible = false;
            // 
            // LabelVersion2
            // 
            this.LabelVersion2.BackColor = System.Drawing.Color.Transparent;
            this.LabelVersion2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelVersion2.ForeColor = System.Drawing.Color.Black;
            this.LabelVersion2.Location = new System.Drawing.Point(108, 155);
            this.LabelVersion2.Margin = new System.Windows.Forms.Padding(0);
            this.LabelVersion2.Name = "LabelVersion2";
            this.LabelVersion2.Size = new System.Drawing.Size(158, 24);
            this.LabelVersion2.TabIndex = 19;
            this.LabelVersion2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelVersion1
            // 
            this.LabelVersion1.BackColor = System.Drawing.Color.Transparent;
            this.LabelVersion1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelVersion1.ForeColor = System.Drawing.Color.Black;
            this.LabelVersion1.Location = new System.Drawing.Point(108, 59);
            this.LabelVersion1.Margin = new System.Windows.Forms.Padding(0);
            this.LabelVersion1.Name = "LabelVersion1";
            this.LabelVersion1.Size = new System.Drawing.Size(158, 24);
            this.LabelVersion1.TabIndex = 20;
            this.LabelVersion1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelUpdated1
            // 
            this.LabelUpdated1.BackColor = System.Drawing.Color.LightYellow;
            this.LabelUpdated1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelUpdated1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUpdated1.ForeColor = System.Drawing.Color.Black;
            this.LabelUpdated1.Location = new System.Drawing.Point(8, 9);
            this.LabelUpdated1.Margin = new System.Windows.Forms.Padding(0);
            this.LabelUpdated1.Name = "LabelUpdated1";
            this.LabelUpdated1.Size = new System.Drawing.Size(336, 42);
            this.LabelUpdated1.TabIndex = 21;
            this.LabelUpdated1.Text = "No updates available.";
            this.LabelUpdated1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelUpdated1.Visible = false;
            // 
            // LabelUpdated2
            // 
            this.LabelUpdated2.BackColor = System.Drawing.Color.LightYellow;
            this.LabelUpdated2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelUpdated2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUpdated2.ForeColor = System.Drawing.Color.Black;
            this.LabelUpdated2.Location = new System.Drawing.Point(8, 105);
            this.LabelUpdated2.Margin = new System.Windows.Forms.Padding(0);
            this.LabelUpdated2.Name = "LabelUpdated2";
            this.LabelUpdated2.Size = new System.Drawing.Size(336, 42);
            this.LabelUpdated2.TabIndex = 22;
            this.LabelUpdated2.Text = "No updates available.";
            this.LabelUpdated2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelUpdated2.Visible = false;
            // 
            // LabelAvailable1
            // 
            this.LabelAvailable1.BackColor = System.Drawing.Color.LightYellow;
            this.LabelAvailable1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelAvailable1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAvailable1.ForeColor = System.Drawing.Color.Black;
            this.LabelAvailable1.Location = new System.Drawing.Point(8, 9);
            this.LabelAvailable1.Margin = new System.Windows.Forms.Padding(0);
            this.LabelAvailable1.Name = "LabelAvailable1";
            this.LabelAvailable1.Size = new System.Drawing.Size(336, 42);
            this.LabelAvailable1.TabIndex = 23;
            this.LabelAvailable1.Text = "Update for product available.";
            this.LabelAvailable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelAvailable1.Visible = false;
            // 
            // LabelAvailable2
            // 
            this.LabelAvailable2.BackColor = System.Drawing.Color.LightYellow;
            this.LabelAvailable2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelAvailable2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAvailable2.ForeColor = System.Drawing.Color.Black;
            this.LabelAvailable2.Location = new System.Drawing.Point(8, 105);
            this.LabelAvailable2.Margin = new System.Windows.Forms.Padding(0);
            this.LabelAvailable2.Name = "LabelAvailable2";
            this.LabelAvailable2.Size = new System.Drawing.Size(336, 42);
            this.LabelAvailable2.TabIndex = 24;
            this.LabelAvailable2.Text = "Update for product available.";
            this.LabelAvailable2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelAvailable2.Visible = false;
            // 
            // LabelNoVersion1
            // 
            this.LabelNoVersion1.BackColor = System.Drawing.Color.LightYellow;
            this.LabelNoVersion1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelNoVersion1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNoVersion1.ForeColor = System.Drawing.Color.Black;
            this.LabelNoVersion1.Location = new System.Drawing.Point(8, 9);
            this.LabelNoVersion1.Margin = new System.Windows.Forms.Padding(0);
            this.LabelNoVersion1.Name = "LabelNoVersion1";
            this.LabelNoVersion1.Size = new System.Drawing.Size(336, 42);
            this.LabelNoVersion1.TabIndex = 25;
            this.LabelNoVersion1.Text = "No version information available.";
            this.LabelNoVersion1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelNoVersion1.Visible = false;
            // 
            // ButtonUpdate1
            // 
            this.ButtonUpdate1.Location = new System.Drawing.Point(269, 59);
            this.ButtonUpdate1.Name = "ButtonUpdate1";
            this.ButtonUpdate1.Size = new System.Drawing.Size(75, 23);
            this.ButtonUpdate1.TabIndex = 27;
            this.ButtonUpdate1.Text = "Update";
            this.ButtonUpdate1.UseVisualStyleBackColor = true;
            this.ButtonUpdate1.Click += new System.EventHandler(this.ButtonUpdate1_Click);
            // 
            // ButtonUpdate2
            // 
            this.ButtonUpdate2.Location = new System.Drawing.Point(269, 155);
            this.ButtonUpdate2.Name = "ButtonUpdate2";
            this.ButtonUpdate2.Size = new System.Drawing.Size(75, 23);
            this.ButtonUpdate2.TabIndex = 28;
            this.ButtonUpdate2.Text = "Update";
            this.ButtonUpdate2.UseVisualStyleBackColor = true;
            this.ButtonUpdate2.Click += new System.EventHandler(this.ButtonUpdate2_Click);
            // 
            // LabelNoVersion2
            // 
            this.LabelNoVersion2.BackColor = System.Drawing.Color.LightYellow;
            this.LabelNoVersion2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelNoVersion2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNoVersion2.ForeColor = System.Drawing.Color.Black;
            this.LabelNoVersion2.Location = new System.Drawing.Point(8, 105);
            this.LabelNoVersion2.Margin = new System.Windows.Forms.Padding(0);
            this.LabelNoVersion2.Name = "LabelNoVersion2";
            this.LabelNoVersion2.Size = new System.Drawing.Size(336, 42);
            this.LabelNoVersion2.TabIndex = 29;
            this.LabelNoVersion2.Text = "No version information available.";
            this.LabelNoVersion2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelNoVersion2.Visible = false;
            // 
            // WidgetProductsUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.LabelNoVersion2);
            this.Controls.Add(this.ButtonUpdate2);
            this.Controls.Add(this.ButtonUpdate1);
            this.Controls.Add(this.LabelUpdated2);
            this.Controls.Add(this.LabelVersion1);
            this.Controls.Add(this.LabelVersion2);
            this.Controls.Add(this.LabelVersion3);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.LabelNoVersion1);
            this.Controls.Add(this.LabelAvailable2);
            this.Controls.Add(this.LabelAvailable1);
            this.Controls.Add(this.LabelUpdated1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "WidgetProductsUpdate";
            this.Size = new System.Drawing.Size(400, 368);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
