/*
 * Shows one numeric product parameter as a group box holding a help text, a NumericUpDown, a
 * caption label and a checkbox, and keeps that parameter and the controls in step. Create builds
 * the controls, calls Refresh to load the parameter's raw value into them, and then records the
 * starting values in the shared Verification.Originals table under product, group, tab and control
 * keys. The handlers that Refresh attaches carry edits back. ValueChanged writes the updown value
 * into the parameter and re-verifies, while CheckStateChanged switches the updown between a fixed
 * checkbox value and its normal range. Enabled changes report either the recorded originals or the
 * current values through Verification.CFModTest. Destroy detaches the handlers and Dispose
 * releases the controls.
 */
using System.Drawing;
using System.Windows.Forms;
using System;
 
using System.Collections.Generic;
using System.Linq;

namespace SolsaTia
{
	// View Timer class, contains GUI elements including updown, checkbox, and label, and event handling
	public class ViewTimer : View, IDisposable
	{
		// ========================================================================
		private GroupBox _group;
		private Label _label;
		private NumericUpDown _updown;
		private CheckBox _checkbox;
        private ParameterId _parameterid;
        /// <summary>
        /// Range the updown uses while the checkbox is clear. Refresh clamps raw values into it and
        /// writes any clamped value back to the parameter.
        /// </summary>
        private decimal _minimum;
        private decimal _maximum;
        /// <summary>
        /// Raw parameter value that stands for the checked state: when the parameter holds exactly
        /// this value, the updown is disabled and the checkbox is ticked.
        /// </summary>
        private decimal _checkboxvalue;
        private string _resourceid; // the resource shown in the label
        private string _checkboxresourceid; // the resource shown in the checkbox
        private Label _help;
        /// <summary>
        /// Set once the first Dispose call has run, so any later call, including the finalizer's,
        /// does nothing.
        /// </summary>
        private bool m_bDisposed;
        /// <summary>
        /// Tab name captured in Create from Verification.currentTab. It is the third key in
        /// Verification.Originals and part of every CFModTest path, so it must be set before
        /// Refresh and PopulateMultipleOriginals run.
        /// </summary>
        private string _tabParent;

        /// <summary>
        /// The finalizer path passes false, so only the disposed flag is set and the controls are
        /// left alone.
        /// </summary>
        ~ViewTimer()
        {
            Dispose(false);
        }

        /// <summary>
        /// Explicit disposal releases the controls and then suppresses the finalizer, since nothing
        /// is left for it to do.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Timer ========================================================================
        public ViewTimer(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, decimal minimum, decimal maximum, decimal checkboxvalue, string resourceid, string checkboxresourceid)
            : base(groupid, productid)
		{
            // Range and checkbox value come straight from the caller. The checkbox value may lie
            // above the range, which is why Refresh and CheckStateChanged raise the updown Maximum
            // to it before setting Value.
            _parameterid = parameterid;
            _resourceid = resourceid;
            _checkboxresourceid = checkboxresourceid;
            _maximum = maximum;
            _minimum = minimum;
            _checkboxvalue = checkboxvalue;
		}

        public ViewTimer(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, string resourceid, string checkboxresourceid)
            : base(groupid, productid)
        {
            _parameterid = parameterid;
            _resourceid = resourceid;
            _checkboxresourceid = checkboxresourceid;

            // Derives the range from the parameter's width: the updown runs from zero to the
            // largest unsigned value of that width, and the checkbox value is that same largest
            // value. For example, a 2-byte parameter gives 0..65535 with 65535 as the checked
            // value.
            switch (FactoryProducts.GetParameterById(ProductId, _parameterid).TargetNoOfBytes)
            {
                case 1:
                    _minimum = 0;
                    _checkboxvalue = 0xFF;
                    _maximum = 0xFF;
                    break;
                case 2:
                    _minimum = 0;
                    _checkboxvalue = 0xFFFF;
                    _maximum = 0xFFFF;
                    break;
                case 4:
                    _minimum = 0;
                    _checkboxvalue = 0xFFFFFFFF;
                    _maximum = 0xFFFFFFFF;
                    break;
                // Any width other than 1 or 2 gets the 4-byte range.
                default:
                    _minimum = 0;
                    _checkboxvalue = 0xFFFFFFFF;
                    _maximum = 0xFFFFFFFF;
                    break;
            }
        }

        // ========================================================================
        public override Control Create()
        {

            //--------------------------------------------------------------------------

            _group = new GroupBox();
            // The group title is also the prefix of every Originals key and CFModTest path this
            // view builds, so the handlers depend on it staying the same after Create.
            _group.Text = FactoryResources.ResourceString(_parameterid.ToString());
            _group.AutoSize = true;
            _group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _group.Margin = new Padding(0);
            _group.Padding = new Padding(0);
            _group.Font = new Font("Arial", 10, FontStyle.Bold);
            // Attached before Refresh sets _group.Enabled, so the first Refresh can already fire
            // GroupEnabledChanged. At that point the Originals entries for this view may not exist
            // yet, and the handler then does nothing.
            _group.EnabledChanged += GroupEnabledChanged;

            _help = new Label();
            _help.Location = new Point(8, 20);
            _help.Text = FactoryResources.ResourceComment(_parameterid.ToString());
            _help.BackColor = System.Drawing.Color.LightYellow;
            _help.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _help.Font = new Font("Arial", 8, FontStyle.Italic);
            _help.TextAlign = ContentAlignment.MiddleLeft;
            _help.Margin = new Padding(8, 8, 8, 0);
            _help.Padding = new Padding(0);
            // Size is computed for the help text at a width of 400. The controls below are
            // positioned from _help.Bottom, so a longer comment pushes them down.
            _help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
            _help.Refresh();

            _group.Controls.Add(_help);

            //--------------------------------------------------------------------------

            _updown = new NumericUpDown();
            _updown.Size = new System.Drawing.Size(120, 21);
            // With the help label at y 20 and, say, a computed height of 40, _help.Bottom is 60
            // and the updown sits at y 68.
            _updown.Location = new Point(8, _help.Bottom + 8);
            _updown.Increment = 1;
            _updown.Minimum = _minimum;
            _updown.Maximum = _maximum;
            _updown.Value = _minimum;
            _updown.Font = new System.Drawing.Font("Arial", 8, FontStyle.Regular);
            _updown.Margin = new Padding(0);
            _updown.Padding = new Padding(0);
            // Like the group handler, this is attached before Refresh toggles Enabled, so it can
            // run during Create.
            _updown.EnabledChanged += UpdownEnabledChanged;

            _group.Controls.Add(_updown);

            //--------------------------------------------------------------------------

            _checkbox = new CheckBox();
            _checkbox.Text = FactoryResources.ResourceString(_checkboxresourceid);
            _checkbox.AutoSize = true;
            // Placed one updown height (21) plus an 8-pixel gap below the updown; in the example
            // above this is y 97.
            _checkbox.Location = new System.Drawing.Point(8, _help.Bottom + 8 + 21 + 8);
            _checkbox.Font = new System.Drawing.Font("Arial", 8, FontStyle.Regular);
            _checkbox.Margin = new Padding(0);
            _checkbox.Padding = new Padding(0);

            _group.Controls.Add(_checkbox);

            //------------------------------------------------------------------
            _label = new Label();
            _label.Size = new System.Drawing.Size(120, 21);
            // Sits right of the 120-wide updown that starts at x 8, and 4 pixels lower than the
            // updown to line up with its text; in the example this is y 72.
            _label.Location = new Point(137, _help.Bottom + 8 + 4);
            _label.Text = FactoryResources.ResourceString(_resourceid);
            _label.Font = new Font("Arial", 8, FontStyle.Regular);
            _label.Margin = new Padding(0);
            _label.Padding = new Padding(0);

            _group.Controls.Add(_label);

            //--------------------------------------------------------------------------
            _tabParent = Verification.currentTab.ToString();
            // Refresh loads the parameter into the controls before PopulateMultipleOriginals runs,
            // so the recorded originals are the parameter's values and not the control defaults.
            Refresh();
            PopulateMultipleOriginals();
            
            return _group;
        }

        /// <summary>
        /// Fills Verification.Originals, a four-level table keyed by product resource string, group
        /// resource string, tab name and control key, creating each missing level on the way down.
        /// The control keys are the group title plus " - [Numeric Updown]" or " - [Checkbox]". The
        /// values are the updown decimal and the checkbox bool as text. An existing entry is never
        /// overwritten, so a view created again for the same tab keeps the first recorded values as
        /// its originals.
        /// </summary>
        private void PopulateMultipleOriginals()
        {
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(ProductId.ToString())))
            {
                if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent))
                    {
                        if (!Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [Numeric Updown]"))
                        {
                            Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [Numeric Updown]", _updown.Value.ToString());
                        }

                        if (!Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [Checkbox]"))
                        {
                            Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [Checkbox]", _checkbox.Checked.ToString());
                        }
                    }
                    else
                    {
                        // The tab level is missing here, so a new inner dictionary is created and
                        // both entries go into it.
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [Numeric Updown]", _updown.Value.ToString());
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [Checkbox]", _checkbox.Checked.ToString());
                    }
                }
                else
                {
                    // The group level is missing, so the group and tab dictionaries are both
                    // created before the two entries are added.
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [Numeric Updown]", _updown.Value.ToString());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [Checkbox]", _checkbox.Checked.ToString());
                }
            }
            else
            {
                // No entry exists for this product yet, so every level is built from the top.
                Verification.Originals.Add(FactoryResources.ResourceString(ProductId.ToString()), new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [Numeric Updown]", _updown.Value.ToString());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [Checkbox]", _checkbox.Checked.ToString());
            }
        }

        // Prevent Mouse wheel from affecting the value of the updown control:
        void BlockMouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)(e)).Handled = true;
        }

        /// <summary>
        /// When the updown loses focus, its displayed text is rewritten from its current Value, so
        /// text typed but not accepted is replaced by the value the control holds.
        /// </summary>
        void LostFocus(object sender, EventArgs e)
        {
            ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
        }

        /// <summary>
        /// Runs only once the checkbox entry for this view exists in Originals. When the group is
        /// disabled, both controls are reported to CFModTest with their recorded original values;
        /// when it is enabled, with their current values. The path passed is product, group, tab
        /// and control key joined by '|'. The updown entry is read as well, relying on
        /// PopulateMultipleOriginals adding both keys together.
        /// </summary>
        void GroupEnabledChanged(object sender, EventArgs e)
        {
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(ProductId.ToString())))
            {
                if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent))
                    {
                        if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [Checkbox]"))
                        {
                            if (!_group.Enabled)
                            {
                                Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + " - [Numeric Updown]", Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent][_group.Text + " - [Numeric Updown]"], "", "");
                                Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + " - [Checkbox]", Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent][_group.Text + " - [Checkbox]"], "", "");
                            }
                            else
                            {
                                Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + " - [Numeric Updown]", _updown.Value.ToString(), "", "");
                                Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + " - [Checkbox]", _checkbox.Checked.ToString(), "", "");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same scheme for the updown alone: disabled reports the recorded original,
        /// enabled reports the current Value. Enabled changes whenever Refresh or CheckStateChanged
        /// moves between the checked value and the normal range. Ticking the checkbox therefore
        /// first reports the new value from ValueChanged and then the recorded original from here.
        /// </summary>
        void UpdownEnabledChanged(object sender, EventArgs e)
        {
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(ProductId.ToString())))
            {
                if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent))
                    {
                        if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [Numeric Updown]"))
                        {
                            if (!_updown.Enabled)
                            {
                                Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + " - [Numeric Updown]", Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent][_group.Text + " - [Numeric Updown]"], "", "");
                            }
                            else
                            {
                                Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + " - [Numeric Updown]", _updown.Value.ToString(), "", "");
                            }
                        }
                    }
                }
            }
        }

        // ========================================================================
        public override void Destroy()
        {
            // Detaches every handler attached in Create and Refresh, so later changes to the
            // controls, for example during disposal, no longer write to the parameter or report to
            // Verification.
            _updown.ValueChanged -= ValueChanged;
            _updown.LostFocus -= LostFocus;
            _updown.MouseWheel -= BlockMouseWheel;
            //CheckBox
            _checkbox.CheckStateChanged -= CheckStateChanged;
            _group.EnabledChanged -= GroupEnabledChanged;
            _updown.EnabledChanged -= UpdownEnabledChanged;;
        }

        // ========================================================================
        public override void Refresh()
        {
            // The handlers come off first so that the programmatic Value and Checked changes below
            // do not run ValueChanged or CheckStateChanged, which would write back and re-verify.
            // Removing them before the += at the end also keeps each handler attached only once
            // across repeated Refresh calls.
            _updown.ValueChanged -= ValueChanged;
            _updown.LostFocus -= LostFocus;
            _updown.MouseWheel -= BlockMouseWheel;
            //CheckBox
            _checkbox.CheckStateChanged -= CheckStateChanged;

            Parameter p = FactoryProducts.GetParameterById(ProductId, _parameterid);

            // Reads the raw value at the parameter's width. A width other than 1, 2 or 4 matches
            // no case and leaves the updown and checkbox as they were.
            switch (p.TargetNoOfBytes)
            {
                case 1:
                    {
                        byte l_value;

                        p.GetRawValueAs(out l_value);

                        // An exact match with the checkbox value means the checked state. Maximum
                        // is raised to the checkbox value first, because NumericUpDown rejects a
                        // Value above Maximum.
                        if (l_value == _checkboxvalue)
                        {
                            _updown.Maximum = _checkboxvalue;
                            _updown.Value = _checkboxvalue;
                            _updown.Enabled = false;
                            _checkbox.Checked = true;
                        }
                        else
                        {
                            // Restores the normal range and clamps the value into it, writing any
                            // clamped value back to the parameter. For example, with a 0..100
                            // range from the explicit constructor, a raw 200 becomes 100 and the
                            // parameter is set to 100.
                            _updown.Maximum = _maximum;
                            _updown.Minimum = _minimum;
                            if (l_value > _updown.Maximum)
                            {
                                l_value = (byte)_updown.Maximum;
                                p.SetRawValueFrom(l_value);
                            }
                            if (l_value < _updown.Minimum)
                            {
                                l_value = (byte)_updown.Minimum;
                                p.SetRawValueFrom(l_value);
                            }
                            _updown.Value = l_value;
                            _updown.Enabled = true;
                            _checkbox.Checked = false;
                        }
                    }
                    break;
                case 2:
                    {
                        ushort l_value;

                        p.GetRawValueAs(out l_value);
                        // Same rule as the 1-byte case, applied to a ushort.
                        if (l_value == _checkboxvalue)
                        {
                            _updown.Maximum = _checkboxvalue;
                            _updown.Value = _checkboxvalue;
                            _updown.Enabled = false;
                            _checkbox.Checked = true;
                        }
                        else
                        {
                            _updown.Maximum = _maximum;
                            _updown.Minimum = _minimum;
                            if (l_value > _updown.Maximum)
                            {
                                l_value = (ushort)_updown.Maximum;
                                p.SetRawValueFrom(l_value);
                            }
                            if (l_value < _updown.Minimum)
                            {
                                l_value = (ushort)_updown.Minimum;
                                p.SetRawValueFrom(l_value);
                            }
                            _updown.Value = l_value;
                            _updown.Enabled = true;
                            _checkbox.Checked = false;
                        }
                    }
                    break;
                case 4:
                    {
                        uint l_value;

                        p.GetRawValueAs(out l_value);

                        // Same rule again, applied to a uint.
                        if (l_value == _checkboxvalue)
                        {
                            _updown.Maximum = _checkboxvalue;
                            _updown.Value = _checkboxvalue;
                            _updown.Enabled = false;
                            _checkbox.Checked = true;
                        }
                        else
                        {
                            _updown.Maximum = _maximum;
                            _updown.Minimum = _minimum;
                            if (l_value > _updown.Maximum)
                            {
                                l_value = (uint)_updown.Maximum;
                                p.SetRawValueFrom(l_value);
                            }
                            if (l_value < _updown.Minimum)
                            {
                                l_value = (uint)_updown.Minimum;
                                p.SetRawValueFrom(l_value);
                            }
                            _updown.Value = l_value;
                            _updown.Enabled = true;
                            _checkbox.Checked = false;
                        }
                    }
                    break;
            }

            // Group enablement follows the parameter's Enabled flag. A change here can fire
            // GroupEnabledChanged, which stays attached through Refresh.
            _group.Enabled = p.Enabled;
            _updown.ValueChanged += ValueChanged;
            _updown.LostFocus += LostFocus;
            // Wheel events are marked handled so that scrolling over the updown cannot change the
            // parameter. The cast in BlockMouseWheel relies on WinForms passing
            // HandledMouseEventArgs for wheel events.
            _updown.MouseWheel += BlockMouseWheel;
            //CheckBox
            _checkbox.CheckStateChanged += CheckStateChanged;
        }

		// ========================================================================
        private void ValueChanged(object sender, EventArgs e)
        {
            // Not attached while Refresh runs, so only user edits and the Value changes made by
            // CheckStateChanged reach this method. The decimal is cast to the parameter's width,
            // which fits while the range stays within that width, as the width-derived constructor
            // ensures.
            Parameter p = FactoryProducts.GetParameterById(ProductId, _parameterid);

            switch (p.TargetNoOfBytes)
            {
                case 1:
                    {
                        byte l_value = (byte)_updown.Value;

                        p.SetRawValueFrom(l_value);
                    }
                    break;
                case 2:
                    {
                        ushort l_value = (ushort)_updown.Value;

                        p.SetRawValueFrom(l_value);
                    }
                    break;
                case 4:
                    {
                        uint l_value = (uint)_updown.Value;

                        p.SetRawValueFrom(l_value);
                    }
                    break;
            }

            // After the write, all parameters are re-verified and the views are refreshed with
            // this view passed in. The change is then reported under the group path, with the
            // updown suffix passed as a separate argument rather than joined into the path as the
            // enabled handlers do.
            Verification.VerifyAllParameters();
            Verification.RefreshAllViews(this);
            Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text, _updown.Value.ToString(), " - [Numeric Updown]", "");
        }

        // ========================================================================
        private void CheckStateChanged(object sender, EventArgs e)
        {
            // The three width cases run the same code. The width only decides whether the controls
            // change, and an unmatched width still reaches the CFModTest report at the end.
            switch (FactoryProducts.GetParameterById(ProductId, _parameterid).TargetNoOfBytes)
            {
                case 1:
                    {
                        if (_checkbox.Checked == true)
                        {
                            // Checking the box raises Maximum, then sets Value to the checkbox
                            // value, which fires ValueChanged and writes that value into the
                            // parameter. Disabling the updown then fires UpdownEnabledChanged.
                            _updown.Maximum = _checkboxvalue;
                            _updown.Value = _checkboxvalue;
                            _updown.Enabled = false;
                        }
                        else
                        {
                            // Unchecking always restarts at the minimum rather than at any earlier
                            // value. Lowering Maximum first can already clamp the current Value
                            // when the checkbox value lies above the range, which gives one extra
                            // ValueChanged before the reset.
                            _updown.Maximum = _maximum;
                            _updown.Value = _minimum;
                            _updown.Enabled = true;
                        }
                    }
                    break;
                case 2:
                    {
                        if (_checkbox.Checked == true)
                        {
                            _updown.Maximum = _checkboxvalue;
                            _updown.Value = _checkboxvalue;
                            _updown.Enabled = false;
                        }
                        else
                        {
                            _updown.Maximum = _maximum;
                            _updown.Value = _minimum;
                            _updown.Enabled = true;
                        }
                    }
                    break;
                case 4:
                    {
                        if (_checkbox.Checked == true)
                        {
                            _updown.Maximum = _checkboxvalue;
                            _updown.Value = _checkboxvalue;
                            _updown.Enabled = false;
                        }
                        else
                        {
                            _updown.Maximum = _maximum;
                            _updown.Value = _minimum;
                            _updown.Enabled = true;
                        }
                    }
                    break;
            }
            // Reports the checkbox state as "True" or "False" under the group path, with the
            // checkbox suffix passed separately.
            Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text, _checkbox.Checked.ToString(), " - [Checkbox]", "");
        }

        // ========================================================================
        private void Dispose(bool bDisposeManagedResources)
        {
            // Guarded by the flag, so a second call does nothing. Only a call from the public
            // Dispose releases the updown, checkbox, caption label and group.
            if (!m_bDisposed)
            {
                if (bDisposeManagedResources)
                {
                    _updown.Dispose();
                    _checkbox.Dispose();
                    _label.Dispose();
                    _group.Dispose();
                }

                m_bDisposed = true;
            }
        }
    }
}
