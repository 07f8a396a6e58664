/*
 * A single-column log list that the owner fills line by line and that follows the current theme's
 * widget background.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolsaTia
{
    public class WidgetLog : UserControl
    {
        private IContainer components;
        private ListView ListEntries;
        private ColumnHeader columnHeader1;

        public WidgetLog()
        {
            // This must run before the theme colour is applied, because it sets LightGray, which
            // the assignment below then replaces.
            InitializeComponent();

            /*
             * Set the widget's background colour based upon the theme currently in use (default or selection of..)
             * Also monitor for theme changes so that we can adapt the widget upon request.
            */
            this.BackColor = ThemeDefinition.BackgroundWidget;
            ThemeDefinition.ThemeEvent += ThemeDefinition_ThemeEvent;
        }

        public void EntriesClear()
        {
            ListEntries.Items.Clear();
        }

        public void EntriesAdd(string entry)
        {
            ListEntries.Items.Add(entry);
            // The item just added is at index Count - 1. Scrolling to it keeps the newest entry in
            // view, for example index 4 after the fifth add.
            ListEntries.EnsureVisible(ListEntries.Items.Count - 1);
        }

        private void ThemeDefinition_ThemeEvent(object sender, ThemeEventArgs e)
        {
            // The colour is read again from ThemeDefinition on every theme change, so the widget
            // needs no stored colour.
            this.BackColor = ThemeDefinition.BackgroundWidget;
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
            this.ListEntries = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.SuspendLayout();

            this.ListEntries.Columns.AddRange(new ColumnHeader[]
            {
                this.columnHeader1
            });
            this.ListEntries.FullRowSelect = true;
            this.ListEntries.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.ListEntries.Location = new System.Drawing.Point(3, 3);
            this.ListEntries.Name = "ListEntries";
            this.ListEntries.Size = new System.Drawing.Size(662, 350);
            this.ListEntries.TabIndex = 0;
            this.ListEntries.UseCompatibleStateImageBehavior = false;
            this.ListEntries.View = System.Windows.Forms.View.Details;
            this.columnHeader1.Text = "Data";
            this.columnHeader1.Width = 590;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add((Control)this.ListEntries);
            this.Margin = new Padding(0);
            this.Name = "WidgetLog";
            this.Size = new System.Drawing.Size(668, 368);
            this.ResumeLayout(false);
        }
    }
}
