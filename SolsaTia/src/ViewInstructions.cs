/*
 * Shows a block of instructions: a group box titled with a resource string, holding a bordered,
 * bold label with the matching resource comment. The text is black on light yellow unless other
 * colors are passed in. It holds no parameter and never touches Verification, so Refresh and
 * Destroy have nothing to do.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolsaTia
{
    //Instructions View Class

    public class ViewInstructions : View, IDisposable
    {
        private GroupBox _group;
        private Label _help;
        private string _resourcestring;
        private Color _forecolor;
        private Color _backcolor;
       
        ~ViewInstructions() { Dispose(false); }  //Added Dispose()

        public ViewInstructions(ParameterGroupId groupid, ProductId productid, string resourcestring)
            : base(groupid, productid)
        {
            _resourcestring = resourcestring;
            _forecolor = Color.Black;
            _backcolor = Color.LightYellow;
        }

        /// <summary>
        /// Lets a caller choose the text and background colors in place of black on light yellow.
        /// </summary>
        public ViewInstructions(ParameterGroupId groupid, ProductId productid, string resourcestring, Color forecolor, Color backcolor)
            : base(groupid, productid)
        {
            _resourcestring = resourcestring;
            _forecolor = forecolor;
            _backcolor = backcolor;
        }
        
        // Causes the garbage collector to free memory.
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        //Framework Functions
        public override Control Create()
        {
            //Setup a container that the textbox can fit into
            _group = new GroupBox();
            _group.Text = FactoryResources.ResourceString(_resourcestring);
            _group.AutoSize = true;
            _group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _group.Margin = new System.Windows.Forms.Padding(0);
            _group.Padding = new System.Windows.Forms.Padding(0);
            _group.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);


            //Create Help Textbox
            _help = new Label();
            // Placed 20 pixels down so the label sits below the group box title.
            _help.Location = new Point(8, (20));
            _help.Text = FactoryResources.ResourceComment(_resourcestring);
            _help.ForeColor = _forecolor;
            _help.BackColor = _backcolor;
            _help.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _help.Font = new System.Drawing.Font("Arial", 8F, FontStyle.Bold);
            _help.TextAlign = ContentAlignment.MiddleLeft;
            _help.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
            _help.Padding = new System.Windows.Forms.Padding(0);
            // Sized from its text and font through Tools.CalculateHelpTextSize with 400 passed in,
            // the same as the drop-down help label.
            _help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
            _help.Refresh();
            _group.Controls.Add(_help);


            // Refresh is empty here; this call only keeps Create in the same order as the other
            // views.
            this.Refresh();

            return _group;
        }

        public override void Destroy()
        {
        }

        public override void Refresh()
        {

        }

        private bool m_bDisposed; //Added dispose()

        /// <summary>
        /// Disposes the label and group box only on the explicit Dispose path, and only once; the
        /// finalizer path just sets the flag.
        /// </summary>
        private void Dispose(bool bDisposeManagedResources)
        {
            if (!m_bDisposed)
            {
                if (bDisposeManagedResources)
                {
                    _help.Dispose();
                    _group.Dispose();
                }

                m_bDisposed = true;
            }
        }
    }
}
