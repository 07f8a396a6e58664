/*
 * Clickable group heading made of one bordered, centred label whose colours show whether the group
 * is selected: white on steel blue when selected, black on white otherwise. Clicking the label
 * raises the control's own Click but never changes Selected, which only the owner sets.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

namespace SolsaTia
{
    public partial class ComponentGroupLabel : UserControl
    {
        private bool _selected;

        public ComponentGroupLabel()
        {
            InitializeComponent();
            GroupName = "";
            Selected = false;

        }
        public bool Selected
        {
            get { return _selected; }
            set { _selected = value;  UpdateSelected(); }
        }

        private void UpdateSelected()
        {
            if(_selected)
            {
                GroupText.ForeColor = Color.White;
                GroupText.BackColor = Color.SteelBlue;
            }
            else
            {
                GroupText.ForeColor = Color.Black;
                GroupText.BackColor = Color.White;
            }
        }

        public string GroupName
        {
            get {return GroupText.Text;}
            set {GroupText.Text = value;}
        }

        private void GroupText_Click(object sender, EventArgs e)
        {
            base.OnClick(e);
        }
    }
}
