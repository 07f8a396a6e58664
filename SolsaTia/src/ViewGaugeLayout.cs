/*
 * Shows one byte-sized parameter as a drop-down of gauge data sources inside a titled group box
 * with a yellow help label, and writes the user's choice back to that parameter. The constructor
 * resolves the Parameter once. Create builds the controls, records the current tab, calls Refresh
 * to fill and select the list, and then calls PopulateOriginals to store the starting choice in
 * Verification.Originals. Refresh and Destroy detach the change and wheel handlers, and Refresh
 * attaches them again once the selection is set. SelectedIndexChanged writes the chosen byte and
 * reports the change under the same product, group, tab and title path that the original value was
 * stored under.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System;

namespace SolsaTia
{
    public class ViewGaugeLayout : View, IDisposable
    {
        private GroupBox _group;
        private ComboBox _combo;
        private Parameter _parameter;
        private string _tabParent;
        private Label _help;

        /// <summary>
        /// Refresh fills these two lists in step, so the display text at an index belongs to the
        /// byte at the same index, and combo item indexes match both lists.
        /// </summary>
        private List<string> _options;
        private List<byte> _values;

        /// <summary>
        /// Dispose(bool) sets this flag so that any later call, from Dispose or from the finalizer,
        /// does nothing.
        /// </summary>
        private bool m_bDisposed = false;
        ~ViewGaugeLayout()
        {
            // This path only sets the disposed flag and leaves the controls alone, because a
            // finalizer must not touch other managed objects.
            Dispose(false);
        }


        public void Dispose()
        {
            this.Dispose(true);
            // The controls were released above, so the finalizer has nothing left to do.
            GC.SuppressFinalize(this);
        }



        public ViewGaugeLayout(ParameterGroupId groupid, ProductId productid, ParameterId parameterid)
            : base(groupid, productid)
        {
            // The Parameter is looked up once here and reused by Refresh and SelectedIndexChanged.
            _parameter = FactoryProducts.GetParameterById(productid, parameterid);
            _options = new List<string>();
            _values = new List<byte>();
        }

        public override Control Create()
        {
            _group = new GroupBox();
            // This title is also the innermost key in Verification.Originals and the last part of
            // the path passed to CFModTest.
            _group.Text = FactoryResources.ResourceString(_parameter.ParameterId.ToString());
            _group.AutoSize = true;
            _group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _group.Margin = new Padding(0);
            _group.Padding = new Padding(0);
            _group.Font = new Font("Arial", 10, FontStyle.Bold);

            _help = new Label();
            _help.Location = new Point(8, 20);
            _help.Text = FactoryResources.ResourceComment(_parameter.ParameterId.ToString());
            _help.BackColor = Color.LightYellow;
            _help.BorderStyle = BorderStyle.FixedSingle;
            _help.Font = new Font("Arial", 8, FontStyle.Italic);
            _help.TextAlign = ContentAlignment.MiddleLeft;
            _help.Margin = new Padding(8, 8, 8, 0);
            _help.Padding = new Padding(0);
            // The height comes from the help text wrapped to a width of 400. The combo is placed
            // from _help.Bottom, so this size must be set before the combo is positioned.
            _help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
            _help.Refresh();

            _group.Controls.Add(_help);

            _combo = new ComboBox();
            // DropDownList lets the user pick only listed entries, so any selected index also maps
            // into _values.
            _combo.DropDownStyle = ComboBoxStyle.DropDownList;
            _combo.Size = new Size(240, 21);
            _combo.Location = new Point(8, _help.Bottom + 8);
            _combo.Font = new Font("Arial", 8, FontStyle.Regular);
            _combo.Margin = new Padding(0);
            _combo.Padding = new Padding(0);
            _group.Controls.Add(_combo);


            // The tab is captured at creation, so later changes are filed under the tab this view
            // was built on even if Verification.currentTab moves on.
            _tabParent = Verification.currentTab.ToString();

            // Refresh must run before PopulateOriginals, which reads the item at SelectedIndex and
            // needs the list filled and a selection made.
            Refresh();

            PopulateOriginals();
            return _group;
        }

        /// <summary>
        /// Records the value shown when the view was first built under
        /// Originals[product][group][tab][title], creating each missing dictionary level on the way
        /// down. An entry already present for this title is kept, so building the view again does
        /// not overwrite the first recorded value. The product and group keys are the resource
        /// strings of their enum names, not the raw names.
        /// </summary>
        private void PopulateOriginals()
        {
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(ProductId.ToString())))
            {
                if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent))
                    {
                        // Only the first value seen for this title is stored.
                        if (!Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text))
                        {
                            Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, _combo.Items[_combo.SelectedIndex].ToString());
                        }
                    }
                    else
                    {
                        // The tab level is missing, so it is created before the entry is added to
                        // it.
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, _combo.Items[_combo.SelectedIndex].ToString());
                    }
                }
                else
                {
                    // The group level is missing, so the group and tab dictionaries are both
                    // created before the entry is added.
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, _combo.Items[_combo.SelectedIndex].ToString());
                }
            }
            else
            {
                // Nothing exists for this product yet, so all three inner levels are built before
                // the entry is added.
                Verification.Originals.Add(FactoryResources.ResourceString(ProductId.ToString()), new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, _combo.Items[_combo.SelectedIndex].ToString());
            }
            
        }

        /// <summary>
        /// Removes the handlers that Refresh attached, so the combo no longer writes to the
        /// parameter. Create must have run first, because _combo is used directly.
        /// </summary>
        public override void Destroy()
        {
            _combo.SelectedIndexChanged -= new EventHandler(this.SelectedIndexChanged);
            _combo.MouseWheel -= new MouseEventHandler(this.BlockMouseWheel);
        }

        public override void Refresh()
        {
            // The handlers are detached first so that clearing the items and setting SelectedIndex
            // below do not fire SelectedIndexChanged, write the parameter or report a change.
            // Detaching also keeps the later += from adding a second copy, since delegates on the
            // same method and instance compare equal.
            _combo.SelectedIndexChanged -= new EventHandler(this.SelectedIndexChanged);
            _combo.MouseWheel -= new MouseEventHandler(this.BlockMouseWheel);

            _options.Clear();
            _values.Clear();

            // GAUGE LAYOUTS
            DatabaseId[] allowedBands =
            {
                DatabaseId.db_0109_COOLANT_PRESSURE,
                DatabaseId.db_0094_FUEL_DELIVERY_PRESSURE,
                DatabaseId.db_0096_FUEL_LEVEL,
                DatabaseId.db_0100_ENGINE_OIL_PRESSURE,
                DatabaseId.db_0102_BOOST_PRESSURE,
                DatabaseId.db_0106_AIR_INLET_PRESSURE,
                DatabaseId.db_0108_BARO_PRESSURE,
                DatabaseId.db_0110_ENGINE_COOLANT_TEMP,
                DatabaseId.db_0127_TRANS_OIL_PRESSURE,
                DatabaseId.db_0168_0158_ELEC_BAT_POTENTIAL,
                DatabaseId.db_0173_EXHAUST_GAS_TEMP,
                DatabaseId.db_0175_ENG_OIL_TEMP_1,
                DatabaseId.db_0177_TRANS_OIL_TEMP,
                DatabaseId.db_0183_FUEL_RATE,
                DatabaseId.db_0190_ENGINE_RPM,
                DatabaseId.db_0247_TOTAL_ENGINE_HOURS,
                DatabaseId.db_0250_TOTAL_FUEL_USED,

                DatabaseId.db_FUEL_TIMER_1,
                DatabaseId.db_0092_TORQUE_USE_AT_RPM,
                DatabaseId.db_0091_ACCELERATOR_POSITION,
                DatabaseId.db_0441_AUXILIARY_TEMP_1,
                DatabaseId.db_0105_INTAKE_MANIFOLD_1_TEMP,
                DatabaseId.db_0084_0517_NAV_WHEEL_BASED_VEHICLE_SPEED,

                DatabaseId.db_0182_TRIP_FUEL,
                DatabaseId.db_1036_TRIP_ENGINE_RUNNING_TIME,
                DatabaseId.db_1029_TRIP_AVERAGE_FUEL_RATE,

                DatabaseId.db_FUEL_REMAINING,
                DatabaseId.db_DISTANCE_REMAINING,
                DatabaseId.db_FUEL_MASS,

                DatabaseId.db_0167_ALTERNATOR_POTENTIAL,
                DatabaseId.db_0115_ALTERNATOR_CURRENT,
                DatabaseId.db_0114_NET_BATTERY_CURRENT,

                DatabaseId.db_0524_SELECTED_GEAR,
                DatabaseId.db_0523_CURRENT_GEAR,

                DatabaseId.db_0244_TRIP_DISTANCE,
                DatabaseId.db_0245_TOTAL_VEHICLE_DISTANCE,

                DatabaseId.db_0975_EST_PERCENT_FAN_SPEED,
                DatabaseId.db_0174_FUEL_TEMP,
                DatabaseId.db_0176_TURBO_OIL_TEMP,
                DatabaseId.db_0052_ENGINE_INTERCOOLER_TEMP,

                DatabaseId.db_0098_ENGINE_OIL_LEVEL,
                DatabaseId.db_0111_COOLANT_LEVEL,

                DatabaseId.db_0184_INSTANT_FUEL_ECON,
                DatabaseId.db_0185_AVG_FUEL_ECON,
                DatabaseId.db_0172_AIR_INLET_TEMP,
                DatabaseId.db_1083_AUXILIARY_IO_CHANNEL_1,

                DatabaseId.db_0157_INJ_METERING_RAIL_1_PRESSURE,
                DatabaseId.db_1349_INJ_METERING_RAIL_2_PRESSURE,
                DatabaseId.db_1387_AUXILIARY_PRESSURE_1,

                DatabaseId.db_0191_OUTPUT_SHAFT_SPEED,
                DatabaseId.db_0161_INPUT_SHAFT_SPEED,
                DatabaseId.db_0573_TORQUE_CONVERTER_LOCKUP_ENGAGED,
                DatabaseId.db_0107_AIR_FILTER_1_DIFF_PRESS,

                DatabaseId.db_CANTX_DISABLE,

                DatabaseId.db_0513_ACTUAL_ENGINE_PERCENT_TORQUE,
                DatabaseId.db_0512_DRIVERS_DEMAND_PERCENT_TORQUE,

                DatabaseId.db_0082_AIR_START_PRESSURE,
                DatabaseId.db_0103_TURBO_1_SPEED,
                DatabaseId.db_0123_CLUTCH_PRESSURE,
                DatabaseId.db_0515_ENGINES_DESIRED_OPERATING_SPEED,

                DatabaseId.db_0988_TRIP_GROUP_1,

                DatabaseId.db_1136_ENGINE_ECU_TEMP,
                DatabaseId.db_1137_EXHAUST_GAS_PORT_1_TEMP,
                DatabaseId.db_1138_EXHAUST_GAS_PORT_2_TEMP,

                DatabaseId.db_1172_TURBO_1_COMPRESSOR_INLET_TEMP,

                DatabaseId.db_1239_FUEL_LEAKAGE_1,
                DatabaseId.db_1240_FUEL_LEAKAGE_2,

                DatabaseId.db_0164_INJECTION_CONTROL_PRESSURE,

                DatabaseId.db_0051_THROTTLE_POSITION,

                DatabaseId.db_SOOT_PERCENT,
                DatabaseId.db_ASH_PERCENT,
                DatabaseId.db_TIME_SINCE_EXHAUST_CLEANED,
                DatabaseId.db_SCR_LEVEL,

                DatabaseId.db_3549_OIL_PRESSURE_POST_FILTER,

                DatabaseId.db_520193_CurrentChannel0,
                DatabaseId.db_520194_CurrentChannel1,
                DatabaseId.db_520195_CurrentChannel2,
                DatabaseId.db_520196_CurrentChannel3,

                DatabaseId.db_AT1T1I_SCR_TANK_TEMP_SPN65110,

            };

            // Each entry adds its resource display name and its enum value cast to byte at the
            // same position in the two lists.
            foreach (DatabaseId id in allowedBands)
            {
                _options.Add(FactoryResources.ResourceString(id.ToString()));
                _values.Add((byte)id);
            }

            byte selected;
            // Reads the parameter's raw value as a single byte; the type of the out variable picks
            // which GetRawValueAs overload runs.
            _parameter.GetRawValueAs(out selected);

            _combo.Items.Clear();
            foreach (string s in _options)
            {
                _combo.Items.Add(s);
            }
            // With no options, the combo is left with no selection and disabled.
            if (_combo.Items.Count == 0)
            {
                _combo.SelectedIndex = -1;
                _combo.Enabled = false;
            }
            else
            {
                // Index 0 is the fallback when the stored byte matches no entry. The loop checks
                // every value without stopping, so if two entries share a byte the later one is
                // selected. For example, a raw value equal to _values[3] ends with SelectedIndex
                // 3.
                _combo.SelectedIndex = 0;
                for (int i = 0; i < _values.Count; i++)
                {
                    if (selected == _values[i])
                        _combo.SelectedIndex = i;
                }
            }
            // The handlers are attached only after the selection is set, so the selection made
            // above is not treated as a user change.
            _combo.SelectedIndexChanged += new EventHandler(this.SelectedIndexChanged);
            _combo.MouseWheel += new MouseEventHandler(this.BlockMouseWheel);
        }

        /// <summary>
        /// Marks wheel events as handled while the list is closed, so scrolling over the closed
        /// combo does not step through entries and change the parameter. With the list open, the
        /// wheel scrolls normally. The cast relies on WinForms passing HandledMouseEventArgs for
        /// MouseWheel events.
        /// </summary>
        private void BlockMouseWheel(Object sender, MouseEventArgs e)
        {
            if (!((ComboBox)sender).DroppedDown)
                ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Writes the byte at the selected index back to the parameter. It then reports the new
        /// display text to Verification.CFModTest under a key that joins product, group, tab and
        /// title with '|', the same four parts that key the entry stored by PopulateOriginals.
        /// </summary>
        private void SelectedIndexChanged(Object sender, EventArgs e)
        {
            _parameter.SetRawValueFrom(_values[_combo.SelectedIndex]);
            Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString())
            + "|" + _tabParent + "|" + _group.Text, _combo.Items[_combo.SelectedIndex].ToString(), "","");
        }

        /// <summary>
        /// With true it disposes the three controls that Create made, so Create must have run
        /// first. With false it only marks the object disposed. The flag makes repeat calls do
        /// nothing.
        /// </summary>
        private void Dispose(bool bDisposeManagedResources)
        {
            if (!m_bDisposed)
            {
                if (bDisposeManagedResources)
                {
                    _combo.Dispose();
                    _group.Dispose();
                    _help.Dispose();
                }
                m_bDisposed = true;
            }
        }
    }
}
