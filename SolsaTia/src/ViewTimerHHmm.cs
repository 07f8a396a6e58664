/*
 * Binds one product parameter, which holds a time of day as a count of minutes, to an HH:mm
 * up-down time picker inside a group box. Create lays out the help text and picker. It then calls
 * Refresh, which converts the stored minutes into the picker's value and attaches the change
 * handlers, and PopulateOriginals, which records that time as the baseline in
 * Verification.Originals. Each user change goes through ValueChanged, which writes the minutes
 * back, re-verifies, refreshes views and reports the new time to Verification.CFModTest under a
 * product|group|tab|caption key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace SolsaTia
{
    public class ViewTimerHHmm : View, IDisposable
    {
        GroupBox _group;

        DateTimePicker _datetimepicker;

        ParameterId _parameterid;

        Label _help;

        /// <summary>
        /// Guards Dispose(bool) so the controls are disposed at most once.
        /// </summary>
        private bool m_bDisposed;
        /// <summary>
        /// Tab name captured in Create. It is the third key in Originals and the third segment of
        /// the CFModTest key.
        /// </summary>
        private String _tabParent;

        /// <summary>
        /// Runs only if Dispose was skipped, and passes false so controls are not touched from the
        /// finalizer.
        /// </summary>
        ~ViewTimerHHmm()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Creates a ViewTimerHHmm instance
        /// </summary>
        /// <param name="groupid">The Parameter Group Id for this view</param>
        /// <param name="productid">The Product Id the parameter view belongs to</param>
        /// <param name="parameterid">The Parameter Id for this view</param>
        public ViewTimerHHmm(ParameterGroupId groupid, ProductId productid, ParameterId parameterid)
            : base(groupid, productid)
        {
            _parameterid = parameterid;
        }

        /// <summary>
        /// Refresh must come after the picker exists and before PopulateOriginals, so the stored
        /// baseline is the parameter's time rather than the picker's default.
        /// </summary>
        public override Control Create()
        {
            _group = new GroupBox();
            _group.Text = FactoryResources.ResourceString(_parameterid.ToString());
            _group.AutoSize = true;
            _group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _group.Margin = new System.Windows.Forms.Padding(0);
            _group.Padding = new System.Windows.Forms.Padding(0);
            _group.Font = new Font("Arial", 10, FontStyle.Bold);

            _help = new Label();
            _help.Location = new Point(8, 20);
            _help.Text = FactoryResources.ResourceComment(_parameterid.ToString());
            _help.BackColor = System.Drawing.Color.LightYellow;
            _help.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _help.Font = new Font("Arial", 8, FontStyle.Italic);
            _help.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _help.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
            _help.Padding = new System.Windows.Forms.Padding(0);
            // Sized by Tools.CalculateHelpTextSize from the comment text and font. The picker is
            // placed 8 pixels below whatever height that yields.
            _help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
            _help.Refresh();
            _group.Controls.Add(_help);
            _datetimepicker = new DateTimePicker();
            _datetimepicker.CustomFormat = "HH:mm";
            _datetimepicker.Format = DateTimePickerFormat.Custom;
            _datetimepicker.Location = new Point(8, _help.Bottom + 8);
            _datetimepicker.Font = new Font("Arial", 8, FontStyle.Regular);
            _datetimepicker.Margin = new System.Windows.Forms.Padding(0);
            _datetimepicker.Padding = new System.Windows.Forms.Padding(0);
            // Uses spin buttons instead of a drop-down calendar. With the HH:mm custom format,
            // only hours and minutes are shown and edited.
            _datetimepicker.ShowUpDown = true;
            _datetimepicker.Size = new Size(100, 30);
            _group.Controls.Add(_datetimepicker);

            _tabParent = Verification.currentTab.ToString();
            Refresh();
            PopulateOriginals();
            return _group;
        }

        /// <summary>
        /// Stores the picker's TimeOfDay text, such as "10:05:00", under
        /// Originals[product][group][tab][caption], creating any missing levels. An existing
        /// caption entry is kept, so the first recording wins. ValueChanged reports in the same
        /// TimeOfDay format.
        /// </summary>
        private void PopulateOriginals()
        {
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(this.ProductId.ToString())))
            {
                if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(this.GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].ContainsKey(_tabParent))
                    {
                        if (!Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].ContainsKey(_group.Text))
                        {
                            Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text, _datetimepicker.Value.TimeOfDay.ToString());
                        }
                    }
                    else
                    {
                        Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                        Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text, _datetimepicker.Value.TimeOfDay.ToString());
                    }
                }
                else
                {
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].Add(FactoryResources.ResourceString(this.GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text, _datetimepicker.Value.TimeOfDay.ToString()); 
                }
            }
            else
            {
                Verification.Originals.Add(FactoryResources.ResourceString(this.ProductId.ToString()), new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].Add(FactoryResources.ResourceString(this.GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text, _datetimepicker.Value.TimeOfDay.ToString());
            }
        }
        /// <summary>
        /// Will call when the datetimepicker control loses focus.
        /// Here we are setting value to the same control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LostFocus(object sender, EventArgs e)
        {
            ((Control)sender).Text = ((DateTimePicker)sender).Value.ToString();
        }

        /// <summary>
        /// Detaches both handlers that Refresh attached. Delegate equality compares target and
        /// method, so fresh delegates remove them.
        /// </summary>
        public override void Destroy()
        {
            _datetimepicker.ValueChanged -= new EventHandler(ValueChanged);
            _datetimepicker.LostFocus -= new EventHandler(LostFocus);
        }

        /// <summary>
        /// Handlers are removed before Value is set and re-added afterwards, so loading the stored
        /// time does not run ValueChanged and write it straight back. The removal also keeps
        /// repeated Refresh calls from stacking duplicate handlers.
        /// </summary>
        public override void Refresh()
        {
            uint uiData;
            int iVariableHours, iVariableMinutes;
            Parameter parameter = FactoryProducts.GetParameterById(this.ProductId, _parameterid);

            _datetimepicker.ValueChanged -= new EventHandler(ValueChanged);
            _datetimepicker.LostFocus -= new EventHandler(LostFocus);
            parameter.GetRawValueAs(out uiData);
            // The raw value is minutes since midnight. Example: 605 gives 605 / 60 = 10 hours and
            // 605 - 600 = 5 minutes, shown as 10:05. The DateTime constructor accepts hours 0 to
            // 23 only, so the stored value must be below 1440.
            iVariableHours = (int)(uiData / 60);
            iVariableMinutes = (int)(uiData - (iVariableHours * 60));
            _datetimepicker.Value = new DateTime(2016,1,1,iVariableHours, iVariableMinutes, 0);           
            // The whole group, picker included, is greyed out when the parameter is disabled.
            _group.Enabled = parameter.Enabled;
            _datetimepicker.ValueChanged += new EventHandler(ValueChanged);
            _datetimepicker.LostFocus += new EventHandler(LostFocus);

        }

        /// <summary>
        /// Converts the picker back to minutes, for example 10:05 to 10 * 60 + 5 = 605. It then
        /// re-verifies every parameter and calls RefreshAllViews with this view before reporting
        /// the new TimeOfDay text to CFModTest.
        /// </summary>
        void ValueChanged(object sender, EventArgs e)
        {
            Parameter parameter = FactoryProducts.GetParameterById(this.ProductId, _parameterid);
            parameter.SetRawValueFrom((uint)(_datetimepicker.Value.Hour * 60 + _datetimepicker.Value.Minute));
            Verification.VerifyAllParameters();
            Verification.RefreshAllViews(this);
            Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(this.GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text, _datetimepicker.Value.TimeOfDay.ToString(), "", "");
        }

        /// <summary>
        /// Disposes the help label, picker and group box only on the explicit Dispose path.
        /// </summary>
        private void Dispose(bool bDisposeManagedResources)
        {
            if (!m_bDisposed)
            {
                if (bDisposeManagedResources)
                {
                    _help.Dispose();
                    _datetimepicker.Dispose();
                    _group.Dispose();
                }
                m_bDisposed = true;
            }
        }

    }
}
