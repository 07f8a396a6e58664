/*
 * Creates a white-on-dim-gray heading label whose text is a resource string. As a side effect it
 * sets Verification.currentLabel: for each listed alarm or warning heading it becomes a " -
 * [text]" suffix that later drop-down views add to their keys, so settings with the same title
 * under different headings are tracked apart. Any other text clears the suffix. The font keeps the
 * label's default family and adds m_emFontSizeDiff to its size.
 */
using System;
using System.Linq;
using System.Windows.Forms;
//Label View Class

namespace SolsaTia
{
    public class ViewLabel : View, IDisposable
    {
        private Label _label;
        private String m_StringResourceId;
        //Needed so the Label Font.FontFamily is maintained, and just pulled from the 15pt setting.
        //Portal V3.18.1.0
        private float m_emFontSizeDiff;
        //To allow for setting the font to bold when necessary.
        //Portal v3.20.4.0
        private System.Drawing.FontStyle m_FontStyle;

        public ViewLabel(ParameterGroupId groupid, ProductId productid, string resourcelabel, float emSizeDiff, System.Drawing.FontStyle Style)
            : base(groupid, productid)
        {
            m_StringResourceId = resourcelabel;
            m_emFontSizeDiff = emSizeDiff;
            m_FontStyle = Style;
        }
        
        ~ViewLabel() { Dispose(false); }  //Added Dispose()

        /// <summary>
        /// Returns the resolved heading text rather than the resource id.
        /// </summary>
        public override string ToString()
        {
            return FactoryResources.ResourceString(m_StringResourceId);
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
            _label = new Label();
            
            //To allow for setting the font to bold when necessary.
            //Portal v3.20.4.0
            _label.Font = new System.Drawing.Font(_label.Font.FontFamily, _label.Font.Size + m_emFontSizeDiff, m_FontStyle);

            // Fixed width of 420, with the height set to the font height plus 2 so the larger font
            // fits.
            _label.Size = new System.Drawing.Size(420, _label.Font.Height + 2);
            // A null resource id gives empty text, which falls into the case that clears
            // currentLabel.
            if (m_StringResourceId != null)
            {
                _label.Text = FactoryResources.ResourceString(m_StringResourceId);
            }
            else
            {
                _label.Text = "";
            }
            _label.BackColor = System.Drawing.Color.DimGray;
            _label.ForeColor = System.Drawing.Color.White;
            _label.Margin = new System.Windows.Forms.Padding(0);
            _label.Padding = new System.Windows.Forms.Padding(0);
            // Matches the resolved display text, not the resource id, so only texts equal to these
            // exact strings produce a suffix.
            switch (_label.Text)
            {
                case "":
                    Verification.currentLabel = "";
                    break;
                case "Transducer Low Warning":
                    // For example, "Transducer Low Warning" gives " - [Transducer Low Warning]";
                    // every listed case builds its suffix the same way.
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Transducer Low Shutdown":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Transducer High Warning":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Transducer High Shutdown":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Oil Pressure Pre Alarm":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Oil Pressure Alarm":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Low Engine Temperature Pre Alarm":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Low Engine Temperature Alarm":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "High Engine Temperature Pre Alarm":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "High Engine Temperature Alarm":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Low Fuel Pre Alarm":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Low Fuel Alarm":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Low Battery Pre Alarm":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "High Battery Pre Alarm":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Pulse Low Warning":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Pulse Low Shutdown":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Pulse High Warning":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Pulse High Shutdown":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Pre Start Alarm":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Shutdown Fault Alarm":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Warning Fault Alarm":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Warning Event":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                case "Shutdown Event":
                    Verification.currentLabel = String.Format(" - [{0}]", _label.Text);
                    break;
                default:
                    // Clears the suffix, so an unlisted heading does not keep the previous
                    // heading's suffix.
                    Verification.currentLabel = "";
                    break;
            }

            return _label;
        }
        
        public override void Destroy()
        {
            
        }

        public override void Refresh()
        {
        }

        private bool m_bDisposed; //Added dispose()

        private void Dispose(bool bDisposeManagedResources)
        {
            if (!m_bDisposed)
            {
                if (bDisposeManagedResources)
                {
                    // Disposes the label only on the explicit Dispose path, and only once.
                    _label.Dispose();
                }

                m_bDisposed = true;
            }
        }

    }

}
