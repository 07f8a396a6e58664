/*
 * Edits a four-digit PIN, where each digit is one byte parameter of the product, shown as a yellow
 * help label above four NumericUpDown boxes limited to 0–9. Create builds the controls and calls
 * Refresh to load the four bytes and attach handlers. It then records the starting PIN in
 * Verification.Originals under product, group, tab and group-box caption. Each ValueChanged
 * handler writes its digit back to its own parameter and reports the whole PIN to
 * Verification.CFModTest under the same four names joined by "|". Refresh, Destroy and the
 * handlers use the controls, so Create has to run first.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace SolsaTia
{
    /// <summary>
    /// Implements IDisposable next to View; both the public Dispose and the finalizer go through
    /// the private Dispose(bool) at the end of the class.
    /// </summary>
    public class ViewPassword : View, IDisposable
    {
        /// <summary>
        /// Returned by Create; its Text, the resolved caption, is also the innermost key of the
        /// Verification records.
        /// </summary>
        GroupBox _group = null;
        NumericUpDown _updown1 = null;
        NumericUpDown _updown2 = null;
        NumericUpDown _updown3 = null;
        NumericUpDown _updown4 = null;
        /// <summary>
        /// The four byte parameters, mapped in order to _updown1 through _updown4.
        /// </summary>
        ParameterId _paramPin1;
        ParameterId _paramPin2;
        ParameterId _paramPin3;
        ParameterId _paramPin4;
        /// <summary>
        /// One resource key serves both the group caption and the help text.
        /// </summary>
        string _sResouceString = null;
        Label _help = null;
        // checks whether the object has been disposed
        private bool m_bDisposed;
        /// <summary>
        /// Name of Verification.currentTab taken once in Create; later verification keys keep using
        /// it even if the current tab changes afterwards.
        /// </summary>
        private String _tabParent;
        //
        // destructor

        ~ViewPassword()
        {
            // Passes false so the finalizer never touches the child controls, which may already be
            // finalized; it only sets the disposed flag.
            Dispose(false);
        }

        //
        // IDisposable interface

        public void Dispose()
        {
            // True disposes the four boxes and the group box; SuppressFinalize then keeps the
            // finalizer from running for this object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        

        //----------------------------------------------------//
        //Constructor()
        //----------------------------------------------------//  
        public ViewPassword(ParameterGroupId groupid,
                            ProductId productid,
                            ParameterId paramPin1,        //Parameter id
                            ParameterId paramPin2,
                            ParameterId paramPin3,
                            ParameterId paramPin4,
                            string sResourceString)
            : base(groupid, productid)         //Group Name
        {
            // Only the ids are stored here; no control exists until Create.
            _paramPin1 = paramPin1;
            _paramPin2 = paramPin2;
            _paramPin3 = paramPin3;
            _paramPin4 = paramPin4;
            _sResouceString = sResourceString;
        }

        //----------------------------------------------------//
        //Create
        //Return the control
        //----------------------------------------------------//
        public override Control Create()
        {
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
            _help.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _help.Font = new Font("Arial", 8, FontStyle.Italic);
            _help.TextAlign = ContentAlignment.MiddleLeft;
            _help.Margin = new Padding(8, 8, 8, 0);
            _help.Padding = new Padding(0);
            // The label size is computed from its text and italic font with 400 passed as the
            // width limit, and the digit boxes are placed from _help.Bottom, so a taller help text
            // pushes them down.
            _help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
            _help.Refresh();
            _group.Controls.Add(_help);

            _updown1 = new NumericUpDown();
            _updown1.Size = new Size(30, 21);
            // Boxes are 30 wide at x = 8, 42, 76 and 110, a 34-pixel step that leaves a 4-pixel
            // gap between them.
            _updown1.Location = new Point(8, _help.Bottom + 8);
            _updown1.Increment = 1;
            _updown1.Minimum = 0;
            // The 0 to 9 range keeps each box to one decimal digit, so the byte cast in the
            // ValueChanged handlers always fits.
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

            // Taken before PopulateOriginals and any ValueChanged handler, since both build keys
            // from it.
            _tabParent = Verification.currentTab.ToString();

            // Refresh runs first so the recorded original holds the parameter values, not the
            // boxes' default zeros.
            Refresh();
            PopulateOriginals();
            return _group;
        }

        /// <summary>
        /// Walks the nested dictionary product → group → tab → caption, creating whichever levels
        /// are missing, and stores the PIN as text such as "1-2-3-4" for digits 1, 2, 3 and 4.
        /// </summary>
        private void PopulateOriginals()
        {
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(this.ProductId.ToString())))
            {
                if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent))
                    {
                        // An existing entry is left alone, so repeated calls to Create keep the
                        // first recorded PIN; Dictionary.Add would throw on a duplicate caption.
                        if (!Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text))
                        {
                            Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, String.Format("{0}-{1}-{2}-{3}", _updown1.Value, _updown2.Value, _updown3.Value, _updown4.Value));
                        }
                    }
                    else
                    {
                        // The tab level is missing, so it is created before the caption entry goes
                        // in.
                        Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                        Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, String.Format("{0}-{1}-{2}-{3}", _updown1.Value, _updown2.Value, _updown3.Value, _updown4.Value));
                    }
                }
                else
                {
                    // The group level is missing, so the group and tab levels are created before
                    // the caption entry is added.
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, String.Format("{0}-{1}-{2}-{3}", _updown1.Value, _updown2.Value, _updown3.Value, _updown4.Value));
                }
            }
            else
            {
                // Nothing exists for this product yet, so all three dictionary levels are created
                // before the entry is added.
                Verification.Originals.Add(FactoryResources.ResourceString(this.ProductId.ToString()), new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, String.Format("{0}-{1}-{2}-{3}", _updown1.Value, _updown2.Value, _updown3.Value, _updown4.Value));
            }
        }

        /// <summary>
        /// When the user leaves a box, its text is overwritten with its current Value, so the box
        /// shows the stored number again.
        /// </summary>
        private void LostFocus(object sender, EventArgs e)
        {
            ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
        }

        /// <summary>
        /// Marks the wheel event handled so scrolling over a box does not change its digit; the
        /// cast depends on WinForms passing HandledMouseEventArgs for MouseWheel.
        /// </summary>
        private void BlockMouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Detaches the same twelve handlers that Refresh attaches; the controls themselves are not
        /// disposed here.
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

        //----------------------------------------------------//
        //Refresh
        //----------------------------------------------------//
        public override void Refresh()
        {
            // Handlers are removed before the values are loaded, so setting Value below does not
            // fire ValueChanged, write the digit back or report a change; removing before adding
            // also stops repeated Refresh calls from subscribing twice.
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

            // Each parameter is read as one byte; a stored value above 9 makes the Value
            // assignment throw, because NumericUpDown rejects values outside Minimum to Maximum.
            byte tmp = 0;

            FactoryProducts.GetParameterById(ProductId, _paramPin1).GetRawValueAs(out tmp);
            _updown1.Value = (Decimal)tmp;

            FactoryProducts.GetParameterById(ProductId, _paramPin2).GetRawValueAs(out tmp);
            _updown2.Value = (Decimal)tmp;

            FactoryProducts.GetParameterById(ProductId, _paramPin3).GetRawValueAs(out tmp);
            _updown3.Value = (Decimal)tmp;

            FactoryProducts.GetParameterById(ProductId, _paramPin4).GetRawValueAs(out tmp);
            _updown4.Value = (Decimal)tmp;

            // Reattached only after all four values are set, so from here on only user edits reach
            // the ValueChanged handlers.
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

        //----------------------------------------------------//
        //ValueChanged

        //Set the value of the productparameter
        //----------------------------------------------------//
        private void ValueChanged1(object sender, EventArgs e)
        {
            
            // The decimal is cast to a byte and stored in the first PIN parameter. The report key
            // is "product|group|tab|caption" and the value is all four current digits, e.g.
            // "1-2-3-4", with two empty strings as the last arguments.
            byte tmp = (byte)_updown1.Value;
            FactoryProducts.GetParameterById(ProductId, _paramPin1).SetRawValueFrom(tmp);
            Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text, String.Format("{0}-{1}-{2}-{3}", _updown1.Value, _updown2.Value, _updown3.Value, _updown4.Value), "", "");
        }

        /// <summary>
        /// Same as ValueChanged1, but stores into the second PIN parameter; the reported value
        /// still holds all four digits.
        /// </summary>
        private void ValueChanged2(object sender, EventArgs e)
        {
            byte tmp = (byte)_updown2.Value;
            FactoryProducts.GetParameterById(ProductId, _paramPin2).SetRawValueFrom(tmp);
            Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text, String.Format("{0}-{1}-{2}-{3}", _updown1.Value, _updown2.Value, _updown3.Value, _updown4.Value), "", "");
        }

        /// <summary>
        /// Same as ValueChanged1, for the third box and the third PIN parameter.
        /// </summary>
        private void ValueChanged3(object sender, EventArgs e)
        {
            byte tmp = (byte)_updown3.Value;
            FactoryProducts.GetParameterById(ProductId, _paramPin3).SetRawValueFrom(tmp);
            Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text, String.Format("{0}-{1}-{2}-{3}", _updown1.Value, _updown2.Value, _updown3.Value, _updown4.Value), "", "");
        }

        /// <summary>
        /// Same as ValueChanged1, for the fourth box and the fourth PIN parameter.
        /// </summary>
        private void ValueChanged4(object sender, EventArgs e)
        {
            byte tmp = (byte)_updown4.Value;
            FactoryProducts.GetParameterById(ProductId, _paramPin4).SetRawValueFrom(tmp);
            Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text, String.Format("{0}-{1}-{2}-{3}", _updown1.Value, _updown2.Value, _updown3.Value, _updown4.Value), "", "");
        }

        //
        // Dispose used by IDisposable interface and the Destructor
        private void Dispose(bool bDisposeManagedResources)
        {
            // process only if mananged and unmanaged resources have
            // not been disposed of.
            if (!m_bDisposed)
            {
                // Only an explicit Dispose call reaches here with true, so controls are never
                // disposed from the finalizer thread.
                if (bDisposeManagedResources)
                {
                    // dispose managed resources
                    // AND CALL Dispose() ON ALL OBJECTS DERIVED FROM IDispose
                    _updown1.Dispose();
                    _updown2.Dispose();
                    _updown3.Dispose();
                    _updown4.Dispose();
                    _group.Dispose();
                }
            }
            // The flag is set on either path, so a later Dispose call does nothing.
            m_bDisposed = true;
        }

    }
}
