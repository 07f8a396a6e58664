/*
 * Shows a saved configuration's name, description and configured products in one grey panel of
 * labelled fields. A caller fills it through FileName, FileDescription and FileProductsConfigured
 * and reads the same properties back. `_file` keeps the value exactly as it was assigned. The name
 * box shows only the file name part of that value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolsaTia
{
    public class WidgetConfigSave : UserControl
    {
        /// <summary>
        /// The value last given to FileName. Both SelectedFile and FileName return it unchanged.
        /// </summary>
        private string _file;
        private IContainer components;
        private Panel panel2;
        private Label label6;
        private Label label4;
        private Label label3;
        private Label label2;
        private RichTextBox FieldDescription;
        private Label label1;
        private RichTextBox FieldName;
        private ComponentHelpTip componentHelpTip3;
        private ComponentHelpTip componentHelpTip2;
        private ComponentHelpTip componentHelpTip1;
        private ListBox ListProductsConfigured;
        private Label FieldDateModified;
        private Label FieldDateCreated;

        public WidgetConfigSave()
        {
            InitializeComponent();
        }

        public string SelectedFile
        {
            get
            {
                return _file;
            }
        }

        public string FileName
        {
            set
            {
                _file = value;

                if (_file == null || _file == "")
                {
                    FieldName.Text = "";
                }
                // Folder and extension are dropped, so "C:\cfg\home.cfg" shows as "home", while
                // _file still holds the full text.
                FieldName.Text = System.IO.Path.GetFileNameWithoutExtension(_file);
            }
            get
            {
                return _file;
            }
        }

        public string[] FileProductsConfigured
        {
            get
            {
                // The result is a new array in list order, so changing it does not touch the list
                // box.
                string[] content = new string[ListProductsConfigured.Items.Count];
                // CopyTo into a string array needs every item to be a string. The setter only ever
                // adds strings.
                ListProductsConfigured.Items.CopyTo(content, 0);
                return content;
            }
            set
            {
                // Clearing first makes the list match the given array exactly instead of appending
                // to it. The value must not be null, or the foreach throws after the clear.
                ListProductsConfigured.Items.Clear();
                foreach (string item in value)
                    ListProductsConfigured.Items.Add(item);
            }
        }

        public string FileDescription
        {
            set
            {
                FieldDescription.Text = value;
            }
            get
            {
                return FieldDescription.Text;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.ListProductsConfigured = new ListBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.FieldDescription = new RichTextBox();
            this.label1 = new Label();
            this.FieldName = new RichTextBox();
            this.label6 = new Label();
            this.FieldDateCreated = new Label();
            this.FieldDateModified = new Label();
            this.componentHelpTip3 = new ComponentHelpTip();
            this.componentHelpTip2 = new ComponentHelpTip();
            this.componentHelpTip1 = new ComponentHelpTip();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.Controls.Add((Control)this.FieldDateModified);
            this.panel2.Controls.Add((Control)this.FieldDateCreated);
            this.panel2.Controls.Add((Control)this.ListProductsConfigured);
            this.panel2.Controls.Add((Control)this.componentHelpTip3);
            this.panel2.Controls.Add((Control)this.componentHelpTip2);
            this.panel2.Controls.Add((Control)this.componentHelpTip1);
            this.panel2.Controls.Add((Control)this.label4);
            this.panel2.Controls.Add((Control)this.label3);
            this.panel2.Controls.Add((Control)this.label2);
            this.panel2.Controls.Add((Control)this.FieldDescription);
            this.panel2.Controls.Add((Control)this.label1);
            this.panel2.Controls.Add((Control)this.FieldName);
            this.panel2.Controls.Add((Control)this.label6);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(594, 354);
            this.panel2.TabIndex = 4;
            this.ListProductsConfigured.FormattingEnabled = true;
            this.ListProductsConfigured.Location = new System.Drawing.Point(15, 203);
            this.ListProductsConfigured.Name = "ListProductsConfigured";
            this.ListProductsConfigured.Size = new System.Drawing.Size(226, 82);
            this.ListProductsConfigured.TabIndex = 41;
            this.label4.BackColor = System.Drawing.Color.DimGray;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(139, 296);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 24);
            this.label4.TabIndex = 37;
            this.label4.Text = "Date Modified";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.BackColor = System.Drawing.Color.DimGray;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(15, 296);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 24);
            this.label3.TabIndex = 36;
            this.label3.Text = "Date Created";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.BackColor = System.Drawing.Color.DimGray;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(15, 176);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 24);
            this.label2.TabIndex = 31;
            this.label2.Text = "Products Configured";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FieldDescription.Location = new System.Drawing.Point(15, 100);
            this.FieldDescription.Name = "FieldDescription";
            this.FieldDescription.Size = new System.Drawing.Size(226, 62);
            this.FieldDescription.TabIndex = 29;
            this.FieldDescription.Text = "";
            this.label1.BackColor = System.Drawing.Color.DimGray;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(15, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(190, 24);
            this.label1.TabIndex = 28;
            this.label1.Text = "Description";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FieldName.Location = new System.Drawing.Point(15, 39);
            this.FieldName.Name = "FieldName";
            this.FieldName.Size = new System.Drawing.Size(226, 20);
            this.FieldName.TabIndex = 27;
            this.FieldName.Text = "";
            this.label6.BackColor = System.Drawing.Color.DimGray;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(15, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(190, 24);
            this.label6.TabIndex = 26;
            this.label6.Text = "Name";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FieldDateCreated.BackColor = System.Drawing.Color.White;
            this.FieldDateCreated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.FieldDateCreated.ForeColor = System.Drawing.Color.Black;
            this.FieldDateCreated.Location = new System.Drawing.Point(15, 324);
            this.FieldDateCreated.Name = "FieldDateCreated";
            this.FieldDateCreated.Size = new System.Drawing.Size(102, 24);
            this.FieldDateCreated.TabIndex = 42;
            this.FieldDateCreated.Text = "Date Created";
            this.FieldDateCreated.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FieldDateModified.BackColor = System.Drawing.Color.White;
            this.FieldDateModified.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.FieldDateModified.ForeColor = System.Drawing.Color.Black;
            this.FieldDateModified.Location = new System.Drawing.Point(139, 324);
            this.FieldDateModified.Name = "FieldDateModified";
            this.FieldDateModified.Size = new System.Drawing.Size(102, 24);
            this.FieldDateModified.TabIndex = 43;
            this.FieldDateModified.Text = "Date Created";
            this.FieldDateModified.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.componentHelpTip3.AutoSize = true;
            this.componentHelpTip3.Location = new System.Drawing.Point(217, 176);
            this.componentHelpTip3.Margin = new Padding(0);
            this.componentHelpTip3.Name = "componentHelpTip3";
            this.componentHelpTip3.Size = new System.Drawing.Size(24, 24);
            this.componentHelpTip3.TabIndex = 40;
            this.componentHelpTip3.TipText = "";
            this.componentHelpTip2.AutoSize = true;
            this.componentHelpTip2.Location = new System.Drawing.Point(217, 73);
            this.componentHelpTip2.Margin = new Padding(0);
            this.componentHelpTip2.Name = "componentHelpTip2";
            this.componentHelpTip2.Size = new System.Drawing.Size(24, 24);
            this.componentHelpTip2.TabIndex = 39;
            this.componentHelpTip2.TipText = "";
            this.componentHelpTip1.AutoSize = true;
            this.componentHelpTip1.Location = new System.Drawing.Point(217, 12);
            this.componentHelpTip1.Margin = new Padding(0);
            this.componentHelpTip1.Name = "componentHelpTip1";
            this.componentHelpTip1.Size = new System.Drawing.Size(24, 24);
            this.componentHelpTip1.TabIndex = 38;
            this.componentHelpTip1.TipText = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add((Control)this.panel2);
            this.Margin = new Padding(0);
            this.Name = "WidgetConfigSave";
            this.Size = new System.Drawing.Size(594, 354);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
