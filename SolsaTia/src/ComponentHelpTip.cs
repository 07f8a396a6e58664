/*
 * Small "?" badge that, when clicked, shows TipText in a message box titled "Tip"; the text starts
 * empty, so an unset tip opens a blank box.
 */
using System;

using System.Windows.Forms;

namespace SolsaTia
{
    public partial class ComponentHelpTip : UserControl
    {
        private string _tip;

        public ComponentHelpTip()
        {
            InitializeComponent();
            _tip = "";
        }

        public string TipText
        {
            get {return _tip;}
            set {_tip = value;}
        }

        private void LabelTip_Click(object sender, EventArgs e)
        {
            MessageBox.Show(_tip, "Tip");
        }
    }
}
