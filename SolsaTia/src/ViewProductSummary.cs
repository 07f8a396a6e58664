/*
 * Shows a fixed summary panel for a product: a group box that fills its parent, with a help label
 * docked along its top holding the product's resource comment. It keeps no parameter and no state,
 * so Refresh and Destroy do nothing.
 */
using System.Drawing;
using System.Windows.Forms;
using System;

namespace SolsaTia
{
    public class ViewProductSummary : View, IDisposable
    {
        private GroupBox _group;
        private Label _help;

        private bool m_bDisposed = false;
        ~ViewProductSummary()
        {
            Dispose(false);
        }


        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }


        public ViewProductSummary(ParameterGroupId groupid, ProductId productid)
            : base(groupid, productid)
        {

        }

        public override Control Create()
        {
            _group = new GroupBox();
            // The product whose enum name is REGION gets a fixed title instead of the resource
            // summary label.
            if (this.ProductId.ToString() == "REGION")
            {
                _group.Text = "Region Settings";
            }
            else _group.Text = FactoryResources.ResourceString("LABEL_SUPPORT_SUMMARY");

            

            _group.SendToBack();
            _group.AutoSize = true;
            _group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _group.Margin = new Padding(0);
            // The 16-pixel padding keeps the docked help label inset from the group's border.
            _group.Padding = new Padding(16, 16, 16, 16);
            _group.Font = new Font("Arial", 10, FontStyle.Bold);
            _group.Dock = DockStyle.Fill;


            _help = new Label();
            _help.Location = new Point(8, 20);
            // Docked to the top, the label spans the group's inner width, so only the height from
            // CalculateHelpTextSize below takes effect.
            _help.Dock = DockStyle.Top;
            _help.Text = FactoryResources.ResourceComment(this.ProductId.ToString());
            _help.BackColor = Color.LightYellow;
            _help.BorderStyle = BorderStyle.FixedSingle;
            _help.Font = new Font("Arial", 8, FontStyle.Italic);
            _help.TextAlign = ContentAlignment.MiddleLeft;
            _help.Margin = new Padding(0);
            _help.Padding = new Padding(0);
            _help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
            _help.Refresh();

            _group.Controls.Add(_help);



            Refresh();
            return _group;
        }

        public override void Destroy()
        {
            
        }

        public override void Refresh()
        {
            
        }

        /// <summary>
        /// Only the group box is disposed directly. With true, Create must have run first, and the
        /// flag makes repeat calls do nothing.
        /// </summary>
        private void Dispose(bool bDisposeManagedResources)
        {
            if (!m_bDisposed)
            {
                if (bDisposeManagedResources)
                {
                    _group.Dispose();
                }
                m_bDisposed = true;
            }
        }
    }
}
