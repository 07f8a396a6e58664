/*
 * Builds and runs a WinForms editor for one float-valued product parameter: a group box holding a
 * help label, a NumericUpDown and a unit label. Create builds the controls and then calls Refresh
 * to load the parameter's value and attach handlers. It then calls PopulateOriginals to record
 * that starting value in the shared Verification.Originals dictionary, keyed by product, group,
 * tab and group text plus label. User edits flow through ValueChanged into the parameter's raw
 * value, followed by verification of all parameters, a refresh of all views and a CFModTest
 * report. Create must run before Refresh, Destroy or Dispose, since they use the controls it
 * builds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SolsaTia
{
    /// <summary>
    /// One instance edits a single parameter, with the range, step and decimal places given to the
    /// constructor.
    /// </summary>
    public class ViewUpDownFloat : View, IDisposable
    {
        private GroupBox _group;
        private Label _label;
        private ParameterId _parameterid;
        private NumericUpDown _updown;
        private float _increment;
        private float _minimum;
        private float _maximum;
        private string _defaultunit;
        /// <summary>
        /// Used as the up-down's DecimalPlaces, so it only affects display precision of the
        /// control.
        /// </summary>
        private int _resolution;
        private Label _help;

        private Boolean m_bDisposed;
        /// <summary>
        /// Tab and label names are captured once in Create, so later changes to Verification's
        /// current tab or label do not alter this view's dictionary key.
        /// </summary>
        private string _tabParent;
        private string _labelParent;

        /// <summary>
        /// Finalizer path passes false, so the controls are left alone and only the disposed flag
        /// is set.
        /// </summary>
        ~ViewUpDownFloat()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Managed cleanup has already happened, so the finalizer is not needed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only stores settings; no controls exist until Create is called.
        /// </summary>
        public ViewUpDownFloat(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, float increment, float minimum, float maximum, int resolution, string defaultunit) : base(groupid, productid)
        {
            _parameterid = parameterid;
            _increment = increment;
            _minimum = minimum;
            _maximum = maximum;
            _resolution = resolution;
            _defaultunit = defaultunit;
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
            _group.EnabledChanged += GroupEnabledChanged;

            _help = new Label();
            _help.Location = new Point(8, 20);
            _help.Text = FactoryResources.ResourceComment(_parameterid.ToString());
            _help.BackColor = Color.LightYellow;
            _help.BorderStyle = BorderStyle.FixedSingle;
            _help.Font = new Font("Arial", 8, FontStyle.Italic);
            _help.TextAlign = ContentAlignment.MiddleLeft;
            _help.Margin = new Padding(8, 8, 8, 0);
            _help.Padding = new Padding(0);
            // The help label's height comes from its text and font, and the controls below are
            // positioned from its Bottom, so it must be sized first.
            _help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
            _help.Refresh();
            _group.Controls.Add(_help);

            _updown = new NumericUpDown();
            _updown.Size = new Size(120, 21);
            _updown.Location = new Point(8, _help.Bottom + 8);
            _updown.Validating += Validating;
            _updown.DecimalPlaces = _resolution;
            _updown.Font = new Font("Arial", 8, FontStyle.Regular);
            _updown.Margin = new Padding(0);
            _updown.Padding = new Padding(0);
            _group.Controls.Add(_updown);

            _label = new Label();
            _label.Size = new Size(120, 21);
            // Sits right of the up-down (8 + 120 = 128) and 4 pixels lower than it.
            _label.Location = new Point(128, _help.Bottom + 8 + 4);
            _label.Font = new Font("Arial", 8, FontStyle.Regular);
            _label.Text = FactoryResources.ResourceString(_defaultunit);
            _label.Margin = new Padding(0);
            _label.Padding = new Padding(0);
            // Limits are set before Refresh assigns Value, because assigning a Value outside
            // Minimum..Maximum throws ArgumentOutOfRangeException.
            _updown.Minimum = (decimal)_minimum;
            _updown.Maximum = (decimal)_maximum;
            _updown.Increment = (decimal)_increment;
            _group.Controls.Add(_label);

            _tabParent = Verification.currentTab.ToString();
            _labelParent = Verification.currentLabel.ToString();

            // Refresh loads the parameter value before PopulateOriginals runs, so the recorded
            // original is the loaded value rather than the control's default.
            Refresh();

            PopulateOriginals();

            return _group;
        }

        /// <summary>
        /// Walks the product, group and tab levels of Originals, creating any missing level, and
        /// adds this control's entry only when absent, so the first recorded value is kept if the
        /// view is created again. Values are stored with two decimals regardless of _resolution,
        /// e.g. 1.5 becomes "1.50".
        /// </summary>
        private void PopulateOriginals()
        {
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(ProductId.ToString())))
            {
                if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent))
                    {
                        if (!Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text + _labelParent))
                        {
                            Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + _labelParent, String.Format("{0:0.00}", _updown.Value));
                        }
                    }
                    else
                    {
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + _labelParent, String.Format("{0:0.00}", _updown.Value));
                    }
                }
                else
                {
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + _labelParent, String.Format("{0:0.00}", _updown.Value));
                }
            }
            else
            {
                Verification.Originals.Add(FactoryResources.ResourceString(ProductId.ToString()), new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + _labelParent, String.Format("{0:0.00}", _updown.Value));
            }
        }

        /// <summary>
        /// Acts only when an original entry exists. Disabling the group reports the stored original
        /// value, and enabling reports the current value, both under the key
        /// "product|group|tab|text+label".
        /// </summary>
        private void GroupEnabledChanged(object sender, EventArgs e)
        {
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(ProductId.ToString()))) {
                if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString()))) {
                    if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent)) {
                        if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text + _labelParent)) {
                            if (!_group.Enabled) {
                                Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + _labelParent, Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent][_group.Text + _labelParent], "", "");
                            } else {
                                Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + _labelParent, String.Format("{0:0.00}", _updown.Value), "", "");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks wheel events handled so scrolling over the box does not step the value.
        /// </summary>
        private void BlockMouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Snaps the typed value toward zero to a multiple of Increment by truncating the quotient
        /// to int, then clamps it to the limits. For example, with Value 1.37 and Increment 0.25,
        /// 5.48 truncates to 5, giving 1.25, and -1.37 gives -1.25.
        /// </summary>
        private void Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decimal d = (int)(_updown.Value / _updown.Increment) * _updown.Increment;
            if (d > _updown.Maximum) {
                _updown.Value = _updown.Maximum;
            } else if (d < _updown.Minimum) {
                _updown.Value = _updown.Minimum;
            } else {
                // Assigning a different Value raises ValueChanged, so the snapped value is written
                // back to the parameter.
                _updown.Value = d;
            }
        }

        /// <summary>
        /// Only unhooks handlers; the controls stay alive until Dispose.
        /// </summary>
        public override void Destroy()
        {
            _updown.ValueChanged -= ValueChanged;
            _updown.LostFocus -= LostFocus;
            _updown.MouseWheel -= BlockMouseWheel;
            _group.EnabledChanged -= GroupEnabledChanged;
        }

        /// <summary>
        /// Handlers are detached while Value and Enabled are loaded, so the programmatic load does
        /// not raise ValueChanged. That prevents writing back to the parameter and re-triggering
        /// RefreshAllViews. Removing a handler that was never added, as on the first call from
        /// Create, does nothing.
        /// </summary>
        public override void Refresh()
        {
            _updown.ValueChanged -= ValueChanged;
            _updown.LostFocus -= LostFocus;
            _updown.MouseWheel -= BlockMouseWheel;
            Parameter parameter = FactoryProducts.GetParameterById(ProductId, _parameterid);
            // Only 4-byte parameters are read as float; for other sizes Value keeps its previous
            // content.
            if (parameter.TargetNoOfBytes == 4) {
                float f;
                parameter.GetRawValueAs(out f);
                _updown.Value = (decimal)f;
            }
            // GroupEnabledChanged stays attached here, so a change in Enabled still reports to
            // CFModTest.
            _group.Enabled = parameter.Enabled;
            _updown.ValueChanged += ValueChanged;
            _updown.LostFocus += LostFocus;
            _updown.MouseWheel += BlockMouseWheel;
        }

        /// <summary>
        /// When focus leaves, the text is replaced by the control's committed Value, which drops
        /// any partially typed entry.
        /// </summary>
        private void LostFocus(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).Text = ((NumericUpDown)sender).Value.ToString();
        }

        /// <summary>
        /// Writes the new value into the parameter (4-byte parameters only), re-verifies every
        /// parameter, refreshes the other views with this view passed in, and reports the value
        /// with two decimals.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            Parameter parameter = FactoryProducts.GetParameterById(ProductId, _parameterid);
            if (parameter.TargetNoOfBytes == 4) {
                float f = (float)_updown.Value;
                parameter.SetRawValueFrom(f);
            }
            Verification.VerifyAllParameters();
            Verification.RefreshAllViews(this);
            Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + _labelParent, String.Format("{0:0.00}", _updown.Value), "", "");
        }

        /// <summary>
        /// Controls are disposed only on an explicit Dispose call; the flag makes repeated calls do
        /// nothing.
        /// </summary>
        private void Dispose(Boolean bDisposeManagedResources)
        {
            if (!m_bDisposed)
            {
                if (bDisposeManagedResources)
                {
                    _updown.Dispose();
                    _label.Dispose();
                    _group.Dispose();
                }

                m_bDisposed = true;
            }
        }
    }
}
