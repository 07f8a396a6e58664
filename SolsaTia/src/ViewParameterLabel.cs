/*
 * Shows a parameter's current raw value as read-only text inside a titled group box with a yellow
 * help label. Create builds the controls and calls Refresh, which looks the Parameter up by
 * product and id on every call and formats it by its byte width. Nothing is written back and no
 * event handlers are attached.
 */
using System.Drawing;
using System.Windows.Forms;
using System;

namespace SolsaTia
{
    public class ViewParameterLabel : View, IDisposable
    {
        private GroupBox _group;
        private Label _label;
        private ParameterId _parameterid;
        private Label _help;

        private bool m_bDisposed = false;
        ~ViewParameterLabel()
        {
            Dispose(false);
        }


        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }



        public ViewParameterLabel(ParameterGroupId groupid, ProductId productid, ParameterId parameterid)
            : base(groupid, productid)
        {
            // Only the id is kept, and the Parameter is fetched again in each Refresh, so the
            // label shows whatever the product holds at that moment.
            _parameterid = parameterid;
        }

        public override Control Create()
        {
            _group = new GroupBox();
            _group.Text = FactoryResources.ResourceString(_parameterid.ToString());
            _group.AutoSize = true;
            _group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _group.Margin = new Padding(0);
            _group.Padding = new Padding(0);
            _group.Font = new Font("Arial", 10, FontStyle.Bold);



            

            _help = new Label();
            _help.Location = new Point(8, 20);
            _help.Text = FactoryResources.ResourceComment(_parameterid.ToString());
            _help.BackColor = Color.LightYellow;
            _help.BorderStyle = BorderStyle.FixedSingle;
            _help.Font = new Font("Arial", 8, FontStyle.Italic);
            _help.TextAlign = ContentAlignment.MiddleLeft;
            _help.Margin = new Padding(8, 8, 8, 0);
            _help.Padding = new Padding(0);
            _help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
            _help.Refresh();

            _group.Controls.Add(_help);


            _label = new Label();
            _label.BackColor = Color.White;
            _label.Size = new Size(240, 21);
            // Placed 8 pixels below the help label, whose height was set from its wrapped text.
            _label.Location = new Point(8, _help.Bottom + 8);
            _label.Font = new Font("Arial", 8, FontStyle.Regular);
            _label.Margin = new Padding(0);
            _label.Padding = new Padding(0);
            _group.Controls.Add(_label);


            Refresh();
            return _group;
        }

        /// <summary>
        /// Empty because this view attaches no event handlers to undo.
        /// </summary>
        public override void Destroy()
        {
            
        }

        public override void Refresh()
        {
            Parameter p = FactoryProducts.GetParameterById(this.ProductId, _parameterid);
            // Widths of 1, 2 and 4 bytes are shown as unsigned decimal numbers. Any other width is
            // read as a byte array and shown by BitConverter.ToString as hyphen-separated hex
            // pairs; for example, bytes 0x0A and 0xFF give "0A-FF".
            switch (p.TargetNoOfBytes)
            {
                case 1:
                    byte b1;
                    p.GetRawValueAs(out b1);
                    _label.Text = b1.ToString();
                    break;
                case 2:
                    UInt16 b2;
                    p.GetRawValueAs(out b2);
                    _label.Text = b2.ToString();
                    break;
                case 4:
                    UInt32 b4;
                    p.GetRawValueAs(out b4);
                    _label.Text = b4.ToString();
                    break;
                default:
                    byte[] b;
                    p.GetRawValueAs(out b);
                    _label.Text = System.BitConverter.ToString(b);
                    break;
            }
        }

        /// <summary>
        /// With true it disposes the label and the group box, so Create must have run first. The
        /// flag stops repeat calls from doing the work again.
        /// </summary>
        private void Dispose(bool bDisposeManagedResources)
        {
            if (!m_bDisposed)
            {
                if (bDisposeManagedResources)
                {
                    _label.Dispose();
                    _group.Dispose();
                }
                m_bDisposed = true;
            }
        }
    }
}
