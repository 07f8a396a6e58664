using System;
using System.Windows.Forms;

namespace CANplusConfiguration
{
    /// <summary>
    /// Window listing the changed parameters; FormMain adds the TreeView as its only control. Tag
    /// reads "true" while the window is open and "false" otherwise, so it is never null.
    /// </summary>
    public class FormChanges : Form
    {
        public FormChanges()
        {
            Tag = "false";
            Name = "FormChanges";
            Text = "View Changes";
            ClientSize = new System.Drawing.Size(420, 480);
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }

        protected override void OnShown(EventArgs e)
        {
            Tag = "true";
            base.OnShown(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Tag = "false";
            base.OnFormClosed(e);
        }
    }
}
