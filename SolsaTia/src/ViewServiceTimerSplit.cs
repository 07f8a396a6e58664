/*
 * Edits a service timer's text of up to 24 characters and its interval in a WinForms group box,
 * storing the text across six 4-byte parameters and the interval in two more. Create builds the
 * controls, then Refresh loads the parameter values into them, and PopulateOriginals records those
 * first values in Verification.Originals. Later edits go back through TextChanged and
 * IntervalChanged, which write the parameters and report each change to Verification.CFModTest.
 * Both use the same product|group|tab|control key under which the originals were stored. Refresh
 * detaches the handlers while it loads values, so loading never writes back into the parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SolsaTia
{
    public class ViewServiceTimerSplit : View, IDisposable
    {
        private GroupBox _group;
        private TextBox _input;
        private NumericUpDown _interval;
        private Label _label;
        private Label _help;

        /// <summary>
        /// Each of these holds one 4-byte slice of the input text, in order: _st1 holds characters
        /// 0 to 3, _st6 holds characters 20 to 23.
        /// </summary>
        private Parameter _st1;
        private Parameter _st2;
        private Parameter _st3;
        private Parameter _st4;
        private Parameter _st5;
        private Parameter _st6;

        private Parameter _servicetimerinterval;
        private Parameter _servicetimerremaining;
        /// <summary>
        /// Guards Dispose(bool) so the controls are disposed at most once.
        /// </summary>
        private bool m_bDisposed;
        /// <summary>
        /// Captured once in Create, it is the tab part of every Originals and CFModTest key this
        /// view uses.
        /// </summary>
        private string _tabParent;


        ~ViewServiceTimerSplit()
        {
            Dispose(false);
        }


        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);

        }


        /// <summary>
        /// All eight ids go to the base view, and each one is also resolved here to its Parameter
        /// object so the handlers can read and write it directly.
        /// </summary>
        public ViewServiceTimerSplit(ParameterGroupId groupid, ProductId productid, ParameterId st1, ParameterId st2, ParameterId st3, ParameterId st4, ParameterId st5,ParameterId st6, ParameterId servicetimerinterval, ParameterId servicetimerremaining)
            : base(groupid, productid, new[] { st1, st2, st3, st4, st5, st6,servicetimerinterval ,servicetimerremaining  })
        {
            _st1 = FactoryProducts.GetParameterById(productid, st1);
            _st2 = FactoryProducts.GetParameterById(productid, st2);
            _st3 = FactoryProducts.GetParameterById(productid, st3);
            _st4 = FactoryProducts.GetParameterById(productid, st4);
            _st5 = FactoryProducts.GetParameterById(productid, st5);
            _st6 = FactoryProducts.GetParameterById(productid, st6);

            _servicetimerinterval = FactoryProducts.GetParameterById(productid, servicetimerinterval);
            _servicetimerremaining = FactoryProducts.GetParameterById(productid, servicetimerremaining);
        }


        /// <summary>
        /// Rounds the value down to a multiple of Increment: 127 gives (int)(127 / 10) = 12, and 12
        /// * 10 = 120.
        /// </summary>
        private void UpDownValidating(object sender, CancelEventArgs e)
        {
            _interval.Value = (int)(_interval.Value / _interval.Increment) * _interval.Increment;
        }


        /// <summary>
        /// The controls share one row under the help label: _input starts at x 8, _interval at 8 +
        /// 200 + 8 = 216, and _label at 216 + 56 + 4 = 276.
        /// </summary>
        public override Control Create()
        {
            _group = new GroupBox
            {
                Text = FactoryResources.ResourceString(_st1.ParameterId.ToString()),
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Margin = new Padding(0),
                Padding = new Padding(0),
                Font = new System.Drawing.Font("Arial", 10, FontStyle.Bold)
                // as the groupbox.padding property does not work for groupboxes, set controls in _group with a defined start 
                // margin and manage container size when adding new controls 
            };
            _help = new Label
            {
                Location = new Point(8, 20),
                AutoSize = true,
                Text = FactoryResources.ResourceComment(_st1.ParameterId.ToString()),
                BackColor = Color.LightYellow,
                BorderStyle = BorderStyle.FixedSingle,
                Font = new System.Drawing.Font("Arial", 8, FontStyle.Italic),
                TextAlign = ContentAlignment.MiddleLeft,
                Margin = new Padding(8, 8, 8, 0), // left, top, right, bottom
                Padding = new Padding(0)
            };
            // The size must be set here, before the row below is placed, because _input, _interval
            // and _label are positioned from _help.Bottom.
            _help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
            // refresh the control because we have run text through the CalculateHelpTextSize() method and have created a font
            _help.Refresh();
            _group.Controls.Add(_help);

            // MaxLength 24 matches the 24-byte buffer in TextChanged, which has room for six
            // 4-byte parameters.
            _input = new TextBox
            {
                Size = new Size(200, 21),
                Location = new Point(8, _help.Bottom + 8),
                MaxLength = 24,
                Font = new System.Drawing.Font("Arial", 8, FontStyle.Regular),
                Margin = new Padding(0),
                Padding = new Padding(0)
            };
            _input.TextChanged += TextChanged;
            _group.Controls.Add(_input);



            _interval = new NumericUpDown
            {
                Size = new Size(56, 21),
                Location = new Point(_input.Location.X + _input.Width + 8, _help.Bottom + 8),
                Minimum = 0,
                Maximum = 32000,
                Increment = 10,
                Font = new System.Drawing.Font("Arial", 8, FontStyle.Regular),
                Margin = new Padding(0),
                Padding = new Padding(0)
            };
            

            _group.Controls.Add(_interval);



            _label = new Label
            {

                Size = new Size(40, 21),
                Font = new System.Drawing.Font("Arial", 8, FontStyle.Regular),
                Location = new Point(_interval.Location.X + _interval.Width + 4, _help.Bottom + 10),
                Text = "hours"
            };
            _group.Controls.Add(_label);

            // The tab must be set before Refresh and PopulateOriginals, because both handlers and
            // the originals use it in their keys.
            _tabParent = Verification.currentTab.ToString();
            // Refresh runs before PopulateOriginals, so the recorded originals are the values
            // loaded from the parameters, not empty controls.
            Refresh();
            PopulateOriginals();
            return _group;
        }

        private void PopulateOriginals()
        {
            // Any zero bytes still in the text are dropped, so the recorded original holds only
            // the visible characters.
            byte[] vs = System.Text.Encoding.ASCII.GetBytes(_input.Text);
            byte[] newvs = RemoveBytes(vs, 0);
            string input = System.Text.Encoding.ASCII.GetString(newvs);

            // Verification.Originals is nested as product, then group, then tab, then control key;
            // each branch below creates whatever levels are missing and then adds both entries.
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(ProductId.ToString())))
            {
                if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent))
                    {
                        // An existing entry is kept, so the value recorded on the first Create for
                        // this key stays the baseline even if the view is built again.
                        if (!Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [InputBox]")) 
                        { 
                            Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [InputBox]", input);
                        }
                        if (!Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [Numeric Updown]")) Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [Numeric Updown]", _interval.Value.ToString());
                    }
                    else
                    {
                        // The product and group exist but this tab does not, so the tab dictionary
                        // is created empty and both entries are added to it.
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [InputBox]", input);
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [Numeric Updown]", _interval.Value.ToString());
                    }
                }
                else
                {
                    // Only the product exists, so the group and tab levels are both created here.
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [InputBox]", input);
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [Numeric Updown]", _interval.Value.ToString());
                }
            }
            else
            {
                // No level exists yet, so all three dictionaries are created before the two
                // entries are added.
                Verification.Originals.Add(FactoryResources.ResourceString(ProductId.ToString()), new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [InputBox]", input);
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [Numeric Updown]", _interval.Value.ToString());
            }
        }

        private void IntervalChanged(object sender, EventArgs e)
        {
            // The cast truncates toward zero; Minimum is 0, so the value is never negative.
            var newValue = (uint)_interval.Value;
            // ConvertEndian is set before each write, just as Refresh sets it before reading the
            // interval back.
            _servicetimerinterval.ConvertEndian = true;
            _servicetimerinterval.SetRawValueFrom(newValue);

            // The remaining-time parameter receives the same new interval value.
            var newRemaining = (uint)_interval.Value;
            _servicetimerremaining.ConvertEndian = true;
            _servicetimerremaining.SetRawValueFrom(newRemaining);
            // The key is built exactly as in PopulateOriginals, with the " - [Numeric Updown]"
            // suffix, so the change can be paired with its recorded original.
            Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + " - [Numeric Updown]", _interval.Value.ToString(), "", "");
        }


        /// <summary>
        /// WinForms raises MouseWheel on a NumericUpDown with HandledMouseEventArgs; marking it
        /// handled stops scrolling over the box from changing the value.
        /// </summary>
        private void BlockMouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Returns a new array without any byte equal to removeMe; for example {0x41, 0, 0x42} with
        /// 0 gives {0x41, 0x42}.
        /// </summary>
        byte[] RemoveBytes(byte[] byteArray, byte removeMe)
        {
            List<byte> byteList = new List<byte>();
            for (int i = 0; i < byteArray.Length; i++)
            {
                if (byteArray[i] != removeMe)
                {
                    byteList.Add(byteArray[i]);
                }
            }
            return byteList.ToArray();
        }

        private void TextChanged(object sender, EventArgs e)
        {
            // The buffer starts as 24 zero bytes, so any characters not typed stay 0 and the
            // unused parameters are cleared.
            byte[] data = Enumerable.Repeat((byte)0, 24).ToArray();
            List<byte> bytes = System.Text.Encoding.ASCII.GetBytes(_input.Text).ToList();
            int count = 0;
            foreach(byte b in bytes)
            {
                data[count] = b;
                count++;
            }
            // Each 4-byte slice is reversed before it is stored. For example, "ABCDE" gives _st1 =
            // D C B A and _st2 = 0 0 0 E, and the rest are all zero; Refresh reverses them again
            // to restore the text.
            var byt1 = data.Take(4).ToArray();
            Array.Reverse( byt1, 0, byt1.Length);
            var byt2 = data.Skip(4).Take(4).ToArray();
            Array.Reverse(byt2, 0, byt2.Length);
            var byt3 = data.Skip(8).Take(4).ToArray();
            Array.Reverse(byt3, 0, byt3.Length);
            var byt4 = data.Skip(12).Take(4).ToArray();
            Array.Reverse(byt4, 0, byt4.Length);
            var byt5 = data.Skip(16).Take(4).ToArray();
            Array.Reverse(byt5, 0, byt5.Length);
            var byt6 = data.Skip(20).Take(4).ToArray();
            Array.Reverse(byt6, 0, byt6.Length);

            _st1.SetRawValueFrom(byt1);
            _st2.SetRawValueFrom(byt2);
            _st3.SetRawValueFrom(byt3);
            _st4.SetRawValueFrom(byt4);
            _st5.SetRawValueFrom(byt5);
            _st6.SetRawValueFrom(byt6);

            // The key matches PopulateOriginals' " - [InputBox]" entry; the unmodified text is
            // reported, including any characters that ASCII encoding turned into '?'.
            Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + " - [InputBox]", _input.Text.ToString(), "", "");
        }


        /// <summary>
        /// When focus leaves the box, the shown text is replaced by the committed Value, so text
        /// that was typed but never accepted does not stay on screen.
        /// </summary>
        private void IntervalLostFocus(object sender, EventArgs e)
        {
            ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
        }


        /// <summary>
        /// Detaches the same four handlers that Refresh attaches; the controls themselves are
        /// disposed only in Dispose.
        /// </summary>
        public override void Destroy()
        {
            _input.TextChanged -= TextChanged;
            _interval.ValueChanged -= IntervalChanged;
            _interval.LostFocus -= IntervalLostFocus;
            _interval.MouseWheel -= BlockMouseWheel;
        }

        /// <summary>
        /// The result's length is the sum of all input lengths, and each array is copied right
        /// after the previous one; six 4-byte arrays give 24 bytes.
        /// </summary>
        private static byte[] Combine(byte[][] arrays)
        {
            byte[] ret = new byte[arrays.Sum(x => x.GetLength(0))];
            int offset = 0;
            foreach (byte[] data in arrays)
            {
                data.CopyTo(ret, offset);
                offset += data.GetLength(0);
            }
            return ret;
        }

        /// <summary>
        /// Detaching first means that setting Text and Value below does not fire TextChanged or
        /// IntervalChanged. Because removing a handler that is not attached does nothing, the
        /// re-attach at the end also leaves exactly one copy of each handler, however often Refresh
        /// runs.
        /// </summary>
        public override void Refresh()
        {
            _input.TextChanged -= TextChanged;
            _interval.ValueChanged -= IntervalChanged;
            _interval.LostFocus -= IntervalLostFocus;
            _interval.MouseWheel -= BlockMouseWheel;

            // Each slice is reversed back, which undoes the reversal in TextChanged and puts the
            // characters back in text order.
            _st1.GetRawValueAs(out byte[] b1);
            Array.Reverse(b1, 0, b1.Length);
            _st2.GetRawValueAs(out byte[] b2);
            Array.Reverse(b2, 0, b2.Length);
            _st3.GetRawValueAs(out byte[] b3);
            Array.Reverse(b3, 0, b3.Length);
            _st4.GetRawValueAs(out byte[] b4);
            Array.Reverse(b4, 0, b4.Length);
            _st5.GetRawValueAs(out byte[] b5);
            Array.Reverse(b5, 0, b5.Length);
            _st6.GetRawValueAs(out byte[] b6);
            Array.Reverse(b6, 0, b6.Length);

            byte[][] arrays = { b1, b2, b3, b4, b5, b6 };


            // b1 through b6 are joined in order, so the text is rebuilt from the six parameters,
            // first slice first.
            byte[] Data = Combine(arrays);
            // Trailing zero bytes decode as NUL characters and are trimmed before the text is
            // shown, so they do not use up the 24-character limit.
            _input.Text = System.Text.Encoding.ASCII.GetString(Data).TrimEnd('\0');

            // ConvertEndian is set before reading, as IntervalChanged sets it before writing. The
            // NumericUpDown accepts 0 to 32000, so a stored value above 32000 makes the Value
            // assignment throw ArgumentOutOfRangeException.
            _servicetimerinterval.ConvertEndian = true;
            _servicetimerinterval.GetRawValueAs(out uint v);
            _interval.Value = v;
           
            // The handlers are attached only now, after the controls already show the stored
            // values.
            _input.TextChanged += TextChanged;
            _interval.ValueChanged += IntervalChanged;
            _interval.LostFocus += IntervalLostFocus;
            _interval.MouseWheel += BlockMouseWheel;

        }

        /// <summary>
        /// When called from the finalizer, the argument is false, so only the flag is set and
        /// managed controls are left alone.
        /// </summary>
        private void Dispose(bool bDisposeManagedResources)
        {
            //this function can be called more than once
            if (!m_bDisposed)
            {
                //"bDisposeManagedResources" is set to true when called
                //from user Dispose function
                if (bDisposeManagedResources)
                {
                    //release all managed resources
                    _input.Dispose();
                    // Disposing the group box also disposes the child controls still in its
                    // Controls collection.
                    _group.Dispose();
                }

                //release unmanaged resources
                m_bDisposed = true;
            }
        }
    }
}
