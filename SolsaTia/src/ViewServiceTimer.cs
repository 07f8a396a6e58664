/*
 * Edits a service timer made up of three parameters. Its text is shown in an ASCII text box capped
 * at 32 typed characters. Its interval is shown in a spinner from 0 to 32000 in steps of 10, and
 * the spinner's value is written to both the interval and the remaining-time parameters. Create
 * builds the controls, Refresh loads the parameter values with the handlers detached, and
 * PopulateOriginals records the loaded text and number in Verification.Originals under two
 * suffixed captions. Each edit writes straight to the parameters and reports to
 * Verification.CFModTest under the matching product|group|tab|caption path.
 */
#region using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text;
using System.Collections.Generic;

#endregion

namespace SolsaTia
{
    public class ViewServiceTimer : View, IDisposable
    {
        private GroupBox _group;
        private TextBox _input;
        private NumericUpDown _interval;
        private Label _label;
        private Label _help;
        /// <summary>
        /// The three parameter objects are fetched once in the constructor; Refresh and the
        /// handlers read and write these same objects.
        /// </summary>
        private Parameter _servicetimertext;
        private Parameter _servicetimerinterval;
        private Parameter _servicetimerremaining;
        /// <summary>
        /// Set once Dispose(bool) has run, so a repeated Dispose call or a later finalizer does
        /// nothing.
        /// </summary>
        bool m_bDisposed = false;
        /// <summary>
        /// Text of Verification.currentTab captured in Create; it is the third key level for the
        /// recorded originals and part of the CFModTest path.
        /// </summary>
        private string _tabParent;

        /// <summary>
        /// Finalizer path: passes false so the managed controls are not touched during
        /// finalization.
        /// </summary>
        ~ViewServiceTimer()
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

        public ViewServiceTimer(ParameterGroupId groupid, ProductId productid, ParameterId servicetimertext, ParameterId servicetimerinterval, ParameterId servicetimerremaining)
            : base(groupid, productid)
        {
            _servicetimertext = FactoryProducts.GetParameterById(productid, servicetimertext);
            _servicetimerinterval = FactoryProducts.GetParameterById(productid, servicetimerinterval);
            _servicetimerremaining = FactoryProducts.GetParameterById(productid, servicetimerremaining);
        }

        void UpDownValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _interval.Value = (int)(_interval.Value / _interval.Increment) * _interval.Increment;
        }

        public override Control Create()
        {
            _group = new GroupBox();
            // Both the caption and the help text are looked up by the text parameter's id name, so
            // the whole box is labelled after the text parameter.
            _group.Text = FactoryResources.ResourceString(_servicetimertext.ParameterId.ToString());
            _group.AutoSize = true;
            _group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _group.Margin = new Padding(0);
            _group.Padding = new Padding(0);
            _group.Font = new Font("Arial", 10, FontStyle.Bold);

            _help = new Label();
            _help.Location = new Point(8, 20);
            _help.AutoSize = true;
            _help.Text = FactoryResources.ResourceComment(_servicetimertext.ParameterId.ToString());
            _help.BackColor = Color.LightYellow;
            _help.BorderStyle = BorderStyle.FixedSingle;
            _help.Font = new Font("Arial", 8, FontStyle.Italic);
            _help.TextAlign = ContentAlignment.MiddleLeft;
            _help.Margin = new Padding(8, 8, 8, 0);
            _help.Padding = new Padding(0);
            // The input row is placed from _help.Bottom, so the help label's size must be set
            // before the text box and spinner are positioned.
            _help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
            _help.Refresh();
            _group.Controls.Add(_help);

            _input = new TextBox();
            _input.Size = new Size(200, 21);
            _input.Location = new Point(8, _help.Bottom + 8);
            // MaxLength caps typed input at 32 characters; text assigned from code in Refresh is
            // not cut by it.
            _input.MaxLength = 32;
            // Attached here and again in Refresh. Refresh removes it first, so only one
            // subscription remains.
            _input.TextChanged += TextChanged;
            _input.Font = new Font("Arial", 8, FontStyle.Regular);
            _input.Margin = new Padding(0);
            _input.Padding = new Padding(0);
            _group.Controls.Add(_input);

            _interval = new NumericUpDown();
            _interval.Size = new Size(56, 21);
            // Placed 8 pixels right of the text box, at x = 8 + 200 + 8 = 216.
            _interval.Location = new Point(_input.Location.X + _input.Width + 8, _help.Bottom + 8);
            _interval.Minimum = 0;
            // The maximum of 32000 fits in the ushort that IntervalChanged writes, since that
            // type's range ends at 65535.
            _interval.Maximum = 32000;
            _interval.Increment = 10;
            _interval.Font = new Font("Arial", 8, FontStyle.Regular);
            _interval.Margin = new Padding(0);
            _interval.Padding = new Padding(0);
            _group.Controls.Add(_interval);

            _label = new Label();
            _label.Size = new Size(24, 21);
            _label.Location = new Point(_interval.Location.X + _label.Width + 8, _help.Bottom + 8);
            _label.Text = "hrs";

            // Captured before Refresh and PopulateOriginals, which key their entries on it.
            _tabParent = Verification.currentTab.ToString();
            // Refresh runs first so that the originals recorded next hold the loaded parameter
            // values.
            Refresh();

            PopulateOriginals();

            return _group;
        }

        void PopulateOriginals()
        {
            // NUL bytes are stripped before recording, so text decoded from raw parameter bytes is
            // stored without them; for example "AB\0\0" is recorded as "AB".
            byte[] bResourceString = System.Text.Encoding.ASCII.GetBytes(_input.Text);
            byte[] bResourceStringFix = RemoveBytes(bResourceString, (byte)0);
            string sResourceString = System.Text.Encoding.ASCII.GetString(bResourceStringFix);

            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(ProductId.ToString())))
            {
                if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent))
                    {
                        // The two entries are checked separately, so a missing one is added even
                        // when the other already exists. Existing entries keep their first
                        // recorded value.
                        if (!Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [InputBox]"))
                        {
                            Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [InputBox]", sResourceString);
                        }
                        if (!Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [Numeric Updown]"))
                        {
                            Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [Numeric Updown]", _interval.Value.ToString());
                        }
                    }
                    else
                    {
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new System.Collections.Generic.Dictionary<string, string>());
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [InputBox]", sResourceString);
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [Numeric Updown]", _interval.Value.ToString());
                    }
                }
                else
                {
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new System.Collections.Generic.Dictionary<string, string>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [InputBox]", sResourceString);
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [Numeric Updown]", _interval.Value.ToString());
                }
            }
            else
            {
                Verification.Originals.Add(FactoryResources.ResourceString(ProductId.ToString()), new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new System.Collections.Generic.Dictionary<string, string>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [InputBox]", sResourceString);
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [Numeric Updown]", _interval.Value.ToString());
            }
        }

        /// <summary>
        /// Writes the spinner value to the interval as a ushort and the same number to the
        /// remaining-time parameter as a uint; for example, 120 sets both to 120. ConvertEndian is
        /// cleared before each write, as Refresh does before reading.
        /// </summary>
        private void IntervalChanged(object sender, EventArgs e)
        {
            ushort i = (ushort)_interval.Value;
            _servicetimerinterval.ConvertEndian = false;
            _servicetimerinterval.SetRawValueFrom(i);
            uint j = (uint)_interval.Value;
            _servicetimerremaining.ConvertEndian = false;
            _servicetimerremaining.SetRawValueFrom(j);

            // Reported with the " - [Numeric Updown]" suffix so the path matches the key
            // PopulateOriginals uses for this spinner.
            Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" +
                               FactoryResources.ResourceString(GroupId.ToString()) + "|" +
                               _tabParent + "|" + _group.Text + " - [Numeric Updown]", _interval.Value.ToString(), "", "");
        }

        /// <summary>
        /// Marks the wheel event handled so scrolling over the spinner does not step the interval.
        /// </summary>
        void BlockMouseWheel(Object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Builds a new array holding every byte except removeMe, keeping their order; an empty
        /// input gives an empty array.
        /// </summary>
        byte[] RemoveBytes(byte[] byteArray, byte removeMe)
        {
            List<byte> byteList = new List<byte>();

            for (int i = 0; i < byteArray.Length; ++i)
            {
                if (byteArray[i] != removeMe)
                {
                    byteList.Add(byteArray[i]);
                }
            }

            return byteList.ToArray();
        }

        /// <summary>
        /// Runs on every edit and writes the whole text as ASCII bytes; the ASCII encoding turns
        /// characters outside its range into '?'.
        /// </summary>
        private void TextChanged(object sender, EventArgs e)
        {
            byte[] asciidata = ASCIIEncoding.ASCII.GetBytes(_input.Text);
            _servicetimertext.SetRawValueFrom(asciidata);

            // Reported with the " - [InputBox]" suffix, matching the key under which
            // PopulateOriginals records the loaded text.
            Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" +
                               FactoryResources.ResourceString(GroupId.ToString()) + "|" +
                               _tabParent + "|" + _group.Text + " - [InputBox]", _input.Text.ToString(), "", "");
        }

        /// <summary>
        /// When the spinner loses focus, its shown text is rewritten from Value, so the box
        /// displays the number the spinner holds.
        /// </summary>
        void IntervalLostFocus(object sender, EventArgs e)
        {
            ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
        }

        /// <summary>
        /// Detaches every handler that Refresh attaches; the controls themselves are released only
        /// by Dispose.
        /// </summary>
        public override void Destroy()
        {
            _input.TextChanged -= TextChanged;
            _interval.ValueChanged -= IntervalChanged;
            _interval.LostFocus -= IntervalLostFocus;
            _interval.MouseWheel -= BlockMouseWheel;
        }

        public override void Refresh()
        {
            // Handlers come off first so that setting Text and Value below does not write the
            // values back or report them to CFModTest as edits.
            _input.TextChanged -= TextChanged;
            _interval.ValueChanged -= IntervalChanged;
            _interval.LostFocus -= IntervalLostFocus;
            _interval.MouseWheel -= BlockMouseWheel;

            byte[] ac;
            _servicetimertext.GetRawValueAs(out ac);
            // The bytes are decoded unchanged, so any NUL bytes in the parameter stay in the text
            // box text.
            _input.Text = System.Text.Encoding.ASCII.GetString(ac);
            _servicetimerinterval.ConvertEndian = false;
            ushort i;
            _servicetimerinterval.GetRawValueAs(out i);
            // A value above 32000 is shown as 32000, since NumericUpDown throws above its Maximum.
            _interval.Value = Math.Min((decimal)i, _interval.Maximum);
            _input.TextChanged += TextChanged;
            _interval.ValueChanged += IntervalChanged;
            _interval.LostFocus += IntervalLostFocus;
            _interval.MouseWheel += BlockMouseWheel;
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
                    _input.Dispose();
                    _group.Dispose();
                }

                // Don't have any unmanaged resources to dispose.

                m_bDisposed = true;
            }
        }
    }
}
