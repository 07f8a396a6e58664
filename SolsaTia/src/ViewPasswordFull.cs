/*
 * Shows a four-digit PIN parameter as four 0–9 spinners inside a captioned group box, each spinner
 * standing for one 4-bit nibble of the parameter's raw integer. Create builds the controls.
 * Refresh then loads the raw value into the spinners and attaches the handlers, and
 * PopulateOriginals records the loaded digits in the shared Verification.Originals table. A change
 * to any spinner repacks all four digits into one integer, writes it to the parameter and reports
 * the new "d-d-d-d" text to Verification.CFModTest. Destroy detaches the handlers and Dispose
 * releases the controls.
 */
#region using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

#endregion

namespace SolsaTia
{
    /// <summary>
    /// The spinners and group box are created in Create, so Create must run before Refresh, Destroy
    /// or Dispose(true), which use those controls without null checks.
    /// </summary>
    public class ViewPasswordFull : View, IDisposable
    {
	    private GroupBox _group;
	    private NumericUpDown _updown1;
        private NumericUpDown _updown2;
        private NumericUpDown _updown3;
        private NumericUpDown _updown4;
        private ParameterId _paramPin1; //declare parameters as paramids
        private ParameterId _paramPin2;
        private ParameterId _paramPin3;
        private ParameterId _paramPin4;
        /// <summary>
        /// Resource key passed to the constructor; it is looked up for both the group caption and
        /// the yellow help text.
        /// </summary>
        private string _sResouceString;
        private Label _help;
        /// <summary>
        /// Set once Dispose(bool) has run, so a repeated Dispose call or a later finalizer does
        /// nothing.
        /// </summary>
        bool m_bDisposed = false;
        /// <summary>
        /// Parameter id kept as an int; Refresh and every ValueChanged handler cast it back to
        /// ParameterId to fetch the parameter from FactoryProducts on each use.
        /// </summary>
        private int _parPin;
        /// <summary>
        /// Text of Verification.currentTab captured in Create; it is the third key level in
        /// Verification.Originals and part of the path passed to CFModTest.
        /// </summary>
        private string _tabParent;

        /// <summary>
        /// Finalizer path: passes false so the controls, which are managed objects, are not touched
        /// during finalization.
        /// </summary>
        ~ViewPasswordFull()
        {
            Dispose(false);
        }

        public void Dispose() //public
        {
            Dispose(true);
            // After an explicit Dispose the finalizer has nothing left to do, so it is taken off
            // the finalization queue.
            GC.SuppressFinalize(this);
        }

        public ViewPasswordFull(ParameterGroupId groupid, ProductId productid, ParameterId paramPin, string sResourceString)
            : base(groupid, productid)
        {
            _parPin = (int)paramPin;
            _paramPin1 = (ParameterId)((_parPin >> 12) & 0xFF);
            _paramPin2 = (ParameterId)((_parPin >> 8) & 0xFF);
            _paramPin3 = (ParameterId)((_parPin >> 4) & 0xFF);
            _paramPin4 = (ParameterId)((_parPin >> 0) & 0xFF);
            _sResouceString = sResourceString;
        }

        public override Control Create()
        {
            // The group box grows and shrinks to fit its children, so its size follows the help
            // label's height and the spinner row below it.
            _group = new GroupBox();
            _group.Text = FactoryResources.ResourceString(_sResouceString);
            _group.AutoSize = true;
            _group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _group.Margin = new Padding(0);
            _group.Padding = new Padding(0);
            _group.Font = new Font("Arial", 10, FontStyle.Bold);

		    _help = new Label();
		    _help.Location = new Point(8, 20);
		    _help.Text = FactoryResources.ResourceComment(_sResouceString);
		    _help.BackColor = Color.LightYellow;
		    _help.BorderStyle = BorderStyle.FixedSingle;
		    _help.Font = new Font("Arial", 8, FontStyle.Italic);
		    _help.TextAlign = ContentAlignment.MiddleLeft;
		    _help.Margin = new Padding(8,8,8,0);
		    _help.Padding = new Padding(0);
            // The size is computed from the text and font with 400 as the width argument. The
            // spinner row is placed from _help.Bottom, so this size must be set before the
            // spinners are positioned.
            _help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
            _help.Refresh();
            _group.Controls.Add(_help);

            // Spinners sit 34 pixels apart (30 wide plus a 4-pixel gap) at x = 8, 42, 76 and 110.
            // The first holds the highest nibble and the last the lowest.
            _updown1 = new NumericUpDown();
            _updown1.Size = new Size(30, 21);
            _updown1.Location = new Point(8, _help.Bottom + 8);
            _updown1.Increment = 1;
            _updown1.Minimum = 0;
            // Each digit is limited to 0–9 by the spinner, so every nibble of the packed value
            // holds a decimal digit; for example 9-9-9-9 packs to 0x9999.
            _updown1.Maximum = 9;
            _updown1.Font = new Font("Arial", 8, FontStyle.Regular);
            _updown1.Margin = new Padding(0);
            _updown1.Padding = new Padding(0);
            _group.Controls.Add(_updown1);

            _updown2 = new NumericUpDown();
            _updown2.Size = new Size(30, 21);
            _updown2.Location = new Point(42, _help.Bottom + 8);
            _updown2.Increment = 1;
            _updown2.Minimum = 0;
            _updown2.Maximum = 9;
            _updown2.Font = new Font("Arial", 8, FontStyle.Regular);
            _updown2.Margin = new Padding(0);
            _updown2.Padding = new Padding(0);
            _group.Controls.Add(_updown2);

            _updown3 = new NumericUpDown();
            _updown3.Size = new Size(30, 21);
            _updown3.Location = new Point(76, _help.Bottom + 8);
            _updown3.Increment = 1;
            _updown3.Minimum = 0;
            _updown3.Maximum = 9;
            _updown3.Font = new Font("Arial", 8, FontStyle.Regular);
            _updown3.Margin = new Padding(0);
            _updown3.Padding = new Padding(0);
            _group.Controls.Add(_updown3);

            _updown4 = new NumericUpDown();
            _updown4.Size = new Size(30, 21);
            _updown4.Location = new Point(110, _help.Bottom + 8);
            _updown4.Increment = 1;
            _updown4.Minimum = 0;
            _updown4.Maximum = 9;
            _updown4.Font = new Font("Arial", 8, FontStyle.Regular);
            _updown4.Margin = new Padding(0);
            _updown4.Padding = new Padding(0);
            _group.Controls.Add(_updown4);

            // Captured before Refresh and PopulateOriginals because PopulateOriginals and the
            // change handlers both key on it.
            _tabParent = Verification.currentTab.ToString();
            // Refresh must run before PopulateOriginals so the recorded original is the
            // parameter's loaded value rather than the spinners' initial zeros.
            Refresh();

            PopulateOriginals();

            return _group;
        }

        void PopulateOriginals()
        {
            // Verification.Originals is nested as product name, then group name, then tab, then
            // caption to value. Each branch below creates whichever levels are missing and then
            // adds the entry.
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(ProductId.ToString())))
            {
                if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent))
                    {
                        // An existing entry is left untouched, so the first value recorded for
                        // this caption survives later re-creations of the view.
                        if (!Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text))
                        {
                            // Stored as the four digits joined by dashes; spinners 1, 2, 3, 4 give
                            // "1-2-3-4", the same format the change handlers send to CFModTest.
                            Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, string.Format("{0}-{1}-{2}-{3}", _updown1.Value, _updown2.Value, _updown3.Value, _updown4.Value));
                        }
                    }
                    else
                    {
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new System.Collections.Generic.Dictionary<string, string>());
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, string.Format("{0}-{1}-{2}-{3}", _updown1.Value, _updown2.Value, _updown3.Value, _updown4.Value));
                    }
                }
                else
                {
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new System.Collections.Generic.Dictionary<string, string>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, string.Format("{0}-{1}-{2}-{3}", _updown1.Value, _updown2.Value, _updown3.Value, _updown4.Value));
                }
            }
            else
            {
                Verification.Originals.Add(FactoryResources.ResourceString(ProductId.ToString()), new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new System.Collections.Generic.Dictionary<string, string>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, string.Format("{0}-{1}-{2}-{3}", _updown1.Value, _updown2.Value, _updown3.Value, _updown4.Value));
            }
        }

        /// <summary>
        /// When a spinner loses focus, its shown text is rewritten from Value, so the box displays
        /// the number the spinner actually holds.
        /// </summary>
        void LostFocus(object sender, EventArgs e)
        {
            ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
        }

        /// <summary>
        /// Marks the wheel event handled so scrolling over a spinner does not step its digit.
        /// </summary>
        void BlockMouseWheel(Object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Detaches every handler attached by Refresh; the controls themselves are released only by
        /// Dispose.
        /// </summary>
        public override void Destroy()
        {
            _updown1.LostFocus -= LostFocus;
            _updown2.LostFocus -= LostFocus;
            _updown3.LostFocus -= LostFocus;
            _updown4.LostFocus -= LostFocus;
            _updown1.ValueChanged -= ValueChanged1;
            _updown2.ValueChanged -= ValueChanged2;
            _updown3.ValueChanged -= ValueChanged3;
            _updown4.ValueChanged -= ValueChanged4;
            _updown1.MouseWheel -= BlockMouseWheel;
            _updown2.MouseWheel -= BlockMouseWheel;
            _updown3.MouseWheel -= BlockMouseWheel;
            _updown4.MouseWheel -= BlockMouseWheel;
        }

        public override void Refresh()
        {
            // Handlers are removed first so the assignments below do not fire ValueChanged, which
            // would write the value back and report it to CFModTest as a change. Removing a
            // handler that is not attached does nothing, and removing before adding keeps repeated
            // Refresh calls from attaching a handler twice.
            _updown1.LostFocus -= LostFocus;
            _updown2.LostFocus -= LostFocus;
            _updown3.LostFocus -= LostFocus;
            _updown4.LostFocus -= LostFocus;
            _updown1.ValueChanged -= ValueChanged1;
            _updown2.ValueChanged -= ValueChanged2;
            _updown3.ValueChanged -= ValueChanged3;
            _updown4.ValueChanged -= ValueChanged4;
            _updown1.MouseWheel -= BlockMouseWheel;
            _updown2.MouseWheel -= BlockMouseWheel;
            _updown3.MouseWheel -= BlockMouseWheel;
            _updown4.MouseWheel -= BlockMouseWheel;

            int iRawValue = 0;
            // Worked example: a raw value of 0x1234 (4660) sets the spinners to 1, 2, 3 and 4.
            FactoryProducts.GetParameterById(ProductId, (ParameterId)_parPin).GetRawValueAs(out iRawValue);
            // Each spinner takes one nibble of the raw value, from bits 12, 8, 4 and 0, as the
            // ValueChanged handlers pack them.
            _updown1.Value = (decimal)((iRawValue >> 12) & 0x0F);
            _updown2.Value = (decimal)((iRawValue >> 8) & 0x0F);
            _updown3.Value = (decimal)((iRawValue >> 4) & 0x0F);
            _updown4.Value = (decimal)((iRawValue >> 0) & 0x0F);

            _updown1.LostFocus += LostFocus;
            _updown2.LostFocus += LostFocus;
            _updown3.LostFocus += LostFocus;
            _updown4.LostFocus += LostFocus;
            _updown1.ValueChanged += ValueChanged1;
            _updown2.ValueChanged += ValueChanged2;
            _updown3.ValueChanged += ValueChanged3;
            _updown4.ValueChanged += ValueChanged4;
            _updown1.MouseWheel += BlockMouseWheel;
            _updown2.MouseWheel += BlockMouseWheel;
            _updown3.MouseWheel += BlockMouseWheel;
            _updown4.MouseWheel += BlockMouseWheel;
        }

        /// <summary>
        /// Repacks all four spinners, not only the one that changed, so the parameter always
        /// matches the whole row. For example, 1, 2, 3, 4 gives
        /// (1&lt;&lt;12)|(2&lt;&lt;8)|(3&lt;&lt;4)|4 = 0x1234 = 4660.
        /// </summary>
        private void ValueChanged1(object sender, EventArgs e)
        {
            byte I = (byte)_updown1.Value;
            byte M = (byte)_updown2.Value;
            byte X = (byte)_updown3.Value;
            byte L = (byte)_updown4.Value;

            int iLogic = (I << 12) | (M << 8) | (X << 4) | L;
            FactoryProducts.GetParameterById(ProductId, (ParameterId)_parPin).SetRawValueFrom(iLogic);

            // Reports under the key product|group|tab|caption with the dashed digits. These are
            // the same path and text format that PopulateOriginals uses for the original. The last
            // two arguments are empty strings.
            Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" +
                               FactoryResources.ResourceString(GroupId.ToString()) + "|" +
                               _tabParent + "|" + _group.Text,
                               string.Format("{0}-{1}-{2}-{3}", _updown1.Value, _updown2.Value, _updown3.Value, _updown4.Value), "", "");
        }

        /// <summary>
        /// Same as ValueChanged1, attached to the second spinner; it also rebuilds the value from
        /// all four spinners.
        /// </summary>
        private void ValueChanged2(object sender, EventArgs e)
        {
            byte I = (byte)_updown1.Value;
            byte M = (byte)_updown2.Value;
            byte X = (byte)_updown3.Value;
            byte L = (byte)_updown4.Value;

            int iLogic = (I << 12) | (M << 8) | (X << 4) | L;
            FactoryProducts.GetParameterById(ProductId, (ParameterId)_parPin).SetRawValueFrom(iLogic);

            Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" +
                               FactoryResources.ResourceString(GroupId.ToString()) + "|" +
                               _tabParent + "|" + _group.Text,
                               string.Format("{0}-{1}-{2}-{3}", _updown1.Value, _updown2.Value, _updown3.Value, _updown4.Value), "", "");
        }

        /// <summary>
        /// Same as ValueChanged1, attached to the third spinner.
        /// </summary>
        private void ValueChanged3(object sender, EventArgs e)
        {
            byte I = (byte)_updown1.Value;
            byte M = (byte)_updown2.Value;
            byte X = (byte)_updown3.Value;
            byte L = (byte)_updown4.Value;

            int iLogic = (I << 12) | (M << 8) | (X << 4) | L;
            FactoryProducts.GetParameterById(ProductId, (ParameterId)_parPin).SetRawValueFrom(iLogic);

            Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" +
                               FactoryResources.ResourceString(GroupId.ToString()) + "|" +
                               _tabParent + "|" + _group.Text,
                               string.Format("{0}-{1}-{2}-{3}", _updown1.Value, _updown2.Value, _updown3.Value, _updown4.Value), "", "");
        }

        /// <summary>
        /// Same as ValueChanged1, attached to the fourth spinner.
        /// </summary>
        private void ValueChanged4(object sender, EventArgs e)
        {
            byte I = (byte)_updown1.Value;
            byte M = (byte)_updown2.Value;
            byte X = (byte)_updown3.Value;
            byte L = (byte)_updown4.Value;

            int iLogic = (I << 12) | (M << 8) | (X << 4) | L;
            FactoryProducts.GetParameterById(ProductId, (ParameterId)_parPin).SetRawValueFrom(iLogic);

            Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" +
                                FactoryResources.ResourceString(GroupId.ToString()) + "|" +
                                _tabParent + "|" + _group.Text,
                                string.Format("{0}-{1}-{2}-{3}", _updown1.Value, _updown2.Value, _updown3.Value, _updown4.Value), "", "");
        }

        private void Dispose(bool bDisposeManagedResources)
        {
            // This guard makes a second call a no-op, so calling Dispose twice releases nothing
            // again.
            if (!m_bDisposed)
            {
                // Controls are disposed only on the explicit Dispose path, because during
                // finalization they may already have been finalized themselves.
                if (bDisposeManagedResources)
                {
                    // Dispose managed resources here.
                    _updown1.Dispose();
                    _updown2.Dispose();
                    _updown3.Dispose();
                    _updown4.Dispose();
                    _group.Dispose();
                }

                // Don't have any unmanaged resources to dispose.

                m_bDisposed = true;
            }
        }
    }
}
