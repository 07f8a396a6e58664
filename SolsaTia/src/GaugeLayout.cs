using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace SolsaTia
{

    /// <summary>
    /// Creates a view with a Gauges selector to allow the user to change the gauges.
    /// </summary>
    public class GaugeLayout : View, IDisposable
    {

        private ComboBox _combo;
        private GroupBox _group;
        private Label _label;

        private Parameter _parameter;
        private ParameterId _parameterid;

        private NumericUpDown _updown;
        private decimal _increment;
        private decimal _minimum;
        private decimal _maximum;
        private decimal _scale;
        private decimal _offset;
        private int _resolution;
        private string _resourceid;

        private Label _help;

        //true if widget holding resources have been disposed
        private bool m_bDisposed;

        //tab parent for current gauge
        private string _tabParent;

        //Here is the complete Gauge array
        Gauge[] AVAILABLE_GAUGES = {   new Gauge(DatabaseId.db_0513_ACTUAL_ENGINE_PERCENT_TORQUE,1227),
                                        new Gauge(DatabaseId.db_0107_AIR_FILTER_1_DIFF_PRESS,1228),
                                        new Gauge(DatabaseId.db_0106_AIR_INLET_PRESSURE,1229),
                                        new Gauge(DatabaseId.db_0172_AIR_INLET_TEMP,1230),
                                        new Gauge(DatabaseId.db_0115_ALTERNATOR_CURRENT,1231),
                                        new Gauge(DatabaseId.db_0167_ALTERNATOR_POTENTIAL,1232),
                                        new Gauge(DatabaseId.db_ASH_PERCENT  ,1007), 
                                        new Gauge(DatabaseId.db_1083_AUXILIARY_IO_CHANNEL_1,1234), 
                                        new Gauge(DatabaseId.db_0108_BARO_PRESSURE,1235), 
                                        new Gauge(DatabaseId.db_0168_0158_ELEC_BAT_POTENTIAL,1005) ,  
                                        new Gauge(DatabaseId.db_0109_COOLANT_PRESSURE,1237), 
                                        new Gauge(DatabaseId.db_0111_COOLANT_LEVEL,1238), 
                                        new Gauge(DatabaseId.db_0110_ENGINE_COOLANT_TEMP ,1003), 
                                        new Gauge(DatabaseId.db_0052_ENGINE_INTERCOOLER_TEMP,1240), 
                                        new Gauge(DatabaseId.db_0098_ENGINE_OIL_LEVEL,1241), 
                                        new Gauge(DatabaseId.db_0100_ENGINE_OIL_PRESSURE ,1004) ,
                                        new Gauge(DatabaseId.db_0175_ENG_OIL_TEMP_1,1243) , 
                                        new Gauge(DatabaseId.db_0190_ENGINE_RPM,1000), 
                                        new Gauge(DatabaseId.db_0173_EXHAUST_GAS_TEMP,1245),
                                        new Gauge(DatabaseId.db_0094_FUEL_DELIVERY_PRESSURE,1246) ,
                                        new Gauge(DatabaseId.db_0096_FUEL_LEVEL ,1091),
                                        new Gauge(DatabaseId.db_0183_FUEL_RATE,1248) ,
                                        new Gauge(DatabaseId.db_0174_FUEL_TEMP,1249),
                                        new Gauge(DatabaseId.db_0157_INJ_METERING_RAIL_1_PRESSURE,1250), 
                                        new Gauge(DatabaseId.db_1349_INJ_METERING_RAIL_2_PRESSURE,1251) ,
                                        new Gauge(DatabaseId.db_0105_INTAKE_MANIFOLD_1_TEMP ,1252) ,
                                        new Gauge(DatabaseId.db_0114_NET_BATTERY_CURRENT,1253) ,
                                        new Gauge(DatabaseId.db_3549_OIL_PRESSURE_POST_FILTER,1254) , 
                                        new Gauge(DatabaseId.db_0092_TORQUE_USE_AT_RPM,1255) ,
                                        new Gauge(DatabaseId.db_0512_DRIVERS_DEMAND_PERCENT_TORQUE,1256) ,
                                        new Gauge(DatabaseId.db_SCR_LEVEL,1257) ,
                                        new Gauge(DatabaseId.db_AT1T1I_SCR_TANK_TEMP_SPN65110,1258) , 
                                        new Gauge(DatabaseId.db_SOOT_PERCENT,1006), 
                                        new Gauge(DatabaseId.db_0247_TOTAL_ENGINE_HOURS  ,1013) ,  
                                        new Gauge(DatabaseId.db_0250_TOTAL_FUEL_USED   ,1261) , 
                                        new Gauge(DatabaseId.db_1172_TURBO_1_COMPRESSOR_INLET_TEMP ,1262) , 
                                        new Gauge(DatabaseId.db_0103_TURBO_1_SPEED ,1263), 
                                        new Gauge(DatabaseId.db_0176_TURBO_OIL_TEMP,1264), 
                                        new Gauge(DatabaseId.db_0102_BOOST_PRESSURE  ,1265)  
                                        };


        /// <summary>
        /// Constructor requires the group id, product id, parameter to be represented by the gauge, increment, minimum and maximum values and the label resource id
        /// </summary>
        public GaugeLayout(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, decimal increment, decimal minimum, decimal maximum, string resourceid = "")
            : base(groupid, productid)
        {
            _parameter = FactoryProducts.GetParameterById(productid, parameterid);
            _parameterid = parameterid;
            _increment = increment;
            _minimum = minimum;
            _maximum = maximum;
            _resourceid = resourceid;
            _offset = 0;
            _scale = 1;
            _resolution = 0;
        }

        /// <summary>
        /// Creates the user interface
        /// </summary>
        public override Control Create()
        {
            // create groupbox to hold the user interface
            _group = new GroupBox();
            _group.Text = FactoryResources.ResourceString(_parameter.ParameterId.ToString());
            _group.AutoSize = true;
            _group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _group.Margin = new Padding(0);
            _group.Padding = new Padding(0);
            _group.Font = new Font("Arial", 10, FontStyle.Bold);

            // create and configure help label
            _help = new Label();
            _help.Location = new Point(8, 20);
            _help.Text = FactoryResources.ResourceComment(_parameter.ParameterId.ToString());
            _help.BackColor = Color.LightYellow;
            _help.BorderStyle = BorderStyle.FixedSingle;
            _help.Font = new Font("Arial", 8, FontStyle.Italic);
            _help.TextAlign = ContentAlignment.MiddleLeft;
            _help.Margin = new Padding(8, 8, 8, 0);
            _help.Padding = new Padding(0);
            _help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
            _help.Refresh();
            _group.Controls.Add(_help);

            // create and configure numeric updown
            _updown = new NumericUpDown();
            _updown.Size = new Size(120, 21);
            _updown.Location = new Point(8, _help.Bottom + 8);
            _updown.DecimalPlaces = _resolution;
            _updown.Font = new Font("Arial", 8, FontStyle.Regular);
            _updown.Margin = new Padding(0);
            _updown.Padding = new Padding(0);
            _group.Controls.Add(_updown);

            // create and configure label
            _label = new Label();
            _label.Size = new Size(120, 21);
            _label.Location = new Point(128, _help.Bottom + 8 + 4);
            _label.Font = new Font("Arial", 8, FontStyle.Regular);
            _label.Margin = new Padding(0);
            _label.Padding = new Padding(0);

            //create new control ComboBox
            _combo = new ComboBox();
            _combo.DropDownStyle = ComboBoxStyle.DropDownList;
            _combo.Size = new Size(240, 21);
            _combo.Location = new Point(8, _help.Bottom + 8);
            _combo.Font = new Font("Arial", 8, FontStyle.Regular);
            _combo.Margin = new Padding(0);
            _combo.Padding = new Padding(0);
            _group.Controls.Add(_combo);

            for (int i = 0; i < AVAILABLE_GAUGES.Length; i++)
            {
                _combo.Items.Add(FactoryResources.ResourceString(AVAILABLE_GAUGES[i].dbID.ToString()));
            }

            //set index to db_address
            short dic_Address;
            // The stored raw value is read as a short and compared with each gauge's address, so
            // the parameter is expected to hold a gauge address rather than a scaled reading.
            _parameter.GetRawValueAs(out dic_Address);
            if (_combo.Items.Count == 0)
            {
                _combo.SelectedIndex = -1;
                _combo.Enabled = false;
            }
            else
            {
                _combo.SelectedIndex = 0;
                for (int i = 0; i < AVAILABLE_GAUGES.Length; i++)
                {

                    // The loop does not stop at the first match, so if two gauges shared an
                    // address the later one would be selected.
                    if (dic_Address == AVAILABLE_GAUGES[i].dic_Address)
                    {
                        _combo.SelectedIndex = i;
                    }
                }
            }

            //set the updown maximum and its value to the address of the selected gauge
            _updown.Maximum = 2000;
            // The selected index is never -1 here when the list is non-empty, because the search
            // starts from 0; a stored address that matches no gauge therefore shows the first
            // gauge rather than leaving the list blank.
            _updown.Value = AVAILABLE_GAUGES[_combo.SelectedIndex].dic_Address;



            // The handler is attached only after the initial selection is made, so setting the
            // starting index does not report a change to Verification.
            _combo.SelectedIndexChanged += new EventHandler(Combo_SelectedIndexChanged);



            _updown.Increment = 1;
            _updown.DecimalPlaces = _resolution;
            _updown.Visible = false;


            _label.Text = FactoryResources.ResourceString(_resourceid);
            _group.Controls.Add(_label);

            // The tab name is taken when the control is created, so the gauge stays keyed under
            // the tab that was current at that moment even if the user later switches tabs.
            _tabParent = Verification.currentTab.ToString();
            Refresh();
            // This runs after Refresh so the recorded original is the gauge selected at load time,
            // before the user has changed anything.
            PopulateOriginals();
            return _group;
        }

        /// <summary>
        /// Records the selected gauge name as the original value in a four-level map keyed by
        /// product name, group name, tab name and group box caption. An entry that already exists
        /// is left unchanged, so re-opening a page keeps the first recorded value. Missing levels
        /// are created on the way down.
        /// </summary>
        private void PopulateOriginals()
        {

            //Check if Dictionary already contains an entry for current product
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(ProductId.ToString())))
            {
                //Check if Dictionary entry for current product contains an entry with current group
                if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                {
                    //Check if dictionary entry for current group contains an entry for current tab
                    if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent))
                    {
                        //Check if dictionary entry for tab contains an entry for this widget
                        if (!Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text))
                        {
                            //Add parameter and current default value
                            Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, _combo.Items[_combo.SelectedIndex].ToString());
                        }
                    }
                    //Otherwise, add the tab key, a new dictionary, the parameter name, and current default value
                    else
                    {
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, _combo.Items[_combo.SelectedIndex].ToString());
                    }
                }
                //Otherwise, add the group as a key to the already created current product dictionary, a new dictionary for the tab parent of the widget, and the parameter name and default value for this widget
                else
                {
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, _combo.Items[_combo.SelectedIndex].ToString());
                }
            }
            //Otherwise, add the current product name to the dictionary, a new dictionary for all its respective groups, another for the tabs that each respective group has, and then a dictionary holding pairs of all parameters and their origianl default values for each tab.
            else
            {
                Verification.Originals.Add(FactoryResources.ResourceString(ProductId.ToString()), new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, _combo.Items[_combo.SelectedIndex].ToString());
            }
        }

        /// <summary>
        /// Destroys the user interface
        /// </summary>
        public override void Destroy()
        {
            // Handlers are removed here because the event sources can outlive this view while its
            // page is rebuilt; otherwise a gauge change could still write to the parameter after
            // the view is gone.
            _combo.SelectedIndexChanged -= new EventHandler(Combo_SelectedIndexChanged);
            _combo.MouseWheel -= new MouseEventHandler(Combo_BlockMouseWheel);
            _updown.MouseWheel -= new MouseEventHandler(Updown_BlockMouseWheel);
            _updown.ValueChanged -= new EventHandler(ValueChanged);
            _updown.LostFocus -= new EventHandler(LostFocus);
        }

        /// <summary>
        /// Refreshes the user interface
        /// </summary>
        public override void Refresh()
        {
            // The handlers are detached while the value is being loaded, so setting Value does not
            // fire ValueChanged and write the parameter straight back.
            _updown.ValueChanged -= new EventHandler(ValueChanged);
            _updown.LostFocus -= new EventHandler(LostFocus);
            _combo.MouseWheel -= new MouseEventHandler(Combo_BlockMouseWheel);
            _updown.MouseWheel -= new MouseEventHandler(Updown_BlockMouseWheel);

            // find the product parameter
            Parameter p = FactoryProducts.GetParameterById(ProductId, _parameterid);

            // set the gui based on the number of bytes expected
            switch (p.TargetNoOfBytes)
            {

                // one byte
                case 1:
                    byte v1;
                    p.GetRawValueAs(out v1);

                    //Check if the value of the label is above the maximum value of the UpDownBox
                    if (((decimal)v1) * _scale + _offset > _updown.Maximum)
                    {
                        v1 = (byte)((_updown.Maximum / _scale) - _offset);
                        p.SetRawValueFrom(v1);
                    }

                    //Check if the value of the label is below the minimum value of the UpDownBox
                    if (((decimal)v1) * _scale + _offset < _updown.Minimum)
                    {
                        v1 = (byte)((_updown.Minimum / _scale) - _offset);
                        p.SetRawValueFrom(v1);
                    }

                    _updown.Value = (((decimal)v1) * _scale + _offset);
                    break;

                //two bytes
                case 2:
                    ushort v2;
                    p.GetRawValueAs(out v2);

                    //Check if the value of the label is above the maximum value of the UpDownBox
                    if (((decimal)v2) * _scale + _offset > _updown.Maximum)
                    {
                        v2 = (ushort)((_updown.Maximum / _scale) - _offset);
                        p.SetRawValueFrom(v2);
                    }

                    //Check if the value of the label is below the minimum value of the UpDownBox
                    if (((decimal)v2) * _scale + _offset < _updown.Minimum)
                    {
                        v2 = (ushort)((_updown.Minimum / _scale) - _offset);
                        p.SetRawValueFrom(v2);
                    }

                    _updown.Value = (((decimal)v2) * _scale + _offset);
                    break;

                // four bytes
                case 4:
                    uint v4;
                    p.GetRawValueAs(out v4);

                    //Check if the value of the label is above the maximum value of the UpDownBox
                    if (((decimal)v4) * _scale + _offset > _updown.Maximum)
                    {
                        v4 = (uint)((_updown.Maximum / _scale) - _offset);
                        p.SetRawValueFrom(v4);
                    }

                    //Check if the value of the label is below the minimum value of the UpDownBox
                    if (((decimal)v4) * _scale + _offset < _updown.Minimum)
                    {
                        v4 = (uint)((_updown.Minimum / _scale) - _offset);
                        p.SetRawValueFrom(v4);
                    }

                    _updown.Value = (((decimal)v4) * _scale + _offset);
                    break;
            }

            // apply configuration based on parameter status
            _group.Enabled = p.Enabled;


            _updown.ValueChanged += new EventHandler(ValueChanged);
            _updown.LostFocus += new EventHandler(LostFocus);
            _combo.MouseWheel += new MouseEventHandler(Combo_BlockMouseWheel);
            _updown.MouseWheel += new MouseEventHandler(Updown_BlockMouseWheel);
        }

        /// <summary>
        /// Marks the wheel event as handled so that scrolling the page with the pointer over the
        /// hidden number box does not change its value.
        /// </summary>
        private void Updown_BlockMouseWheel(object sender, MouseEventArgs e)
        {
            //stop the updown from handling the mouse wheel event until its contents have changed - allows moving mouse over the control while scrolling
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// While the list is closed the wheel is swallowed so that scrolling the page does not step
        /// through the gauges. Once the list is dropped down, the wheel scrolls the list as usual.
        /// </summary>
        private void Combo_BlockMouseWheel(object sender, MouseEventArgs e)
        {
            //stop the combo from handling the mouse wheel event until its contents have changed - allows moving mouse over the control while scrolling
            if (!((ComboBox)sender).DroppedDown)
            {
                ((HandledMouseEventArgs)e).Handled = true;
            }
        }

        /// <summary>
        /// Rewrites the displayed text from Value when focus leaves, so any characters typed in the
        /// box are replaced by the committed number.
        /// </summary>
        void LostFocus(object sender, EventArgs e)
        {
            //because there's an issue with random chars in the updown when using the keyboard, we update the text with the contents of the upDown only when the control loses the focus.
            ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
        }

        /// <summary>
        /// The box holds the address, so changing the gauge changes Value, and that in turn fires
        /// ValueChanged and writes the new address to the parameter. Changing the selection also
        /// reports the new gauge name under the same product|group|tab|caption key that
        /// PopulateOriginals used.
        /// </summary>
        private void Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            //change the address of each gauge according to the selected gauge
            _updown.Maximum = 2000;
            _updown.Value = AVAILABLE_GAUGES[_combo.SelectedIndex].dic_Address;

            Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text, _combo.Items[_combo.SelectedIndex].ToString(), "", "");
        }



        /// <summary>
        /// Event is raised whenever the down value changes in terms of a down button press, up button press or return key press
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            // find the product parameter
            Parameter p = FactoryProducts.GetParameterById(ProductId, _parameterid);

            // set the parameter from the the remapped gui value
            switch (p.TargetNoOfBytes)
            {
                //one byte
                case 1:
                    // This is the inverse of the mapping done in Refresh: raw = (value - offset) /
                    // scale. For example, value 1227 with offset 0 and scale 1 gives raw 1227. The
                    // cast truncates toward zero.
                    byte v1 = (byte)((_updown.Value - _offset) / _scale);
                    p.SetRawValueFrom(v1);
                    break;

                //two bytes
                case 2:
                    ushort v2 = (ushort)((_updown.Value - _offset) / _scale);
                    p.SetRawValueFrom(v2);
                    break;

                //four bytes
                case 4:
                    uint v4 = (uint)((_updown.Value - _offset) / _scale);
                    p.SetRawValueFrom(v4);
                    break;
            }


            // Every parameter is verified and every other view is refreshed, so views that depend
            // on this address update, with this view passed in.
            Verification.VerifyAllParameters();
            Verification.RefreshAllViews(this);
        }

        /// <summary>
        /// The controls are disposed only when called from Dispose(true); the finalizer path just
        /// sets the flag, because other managed objects may already have been collected by then.
        /// </summary>
        private void Dispose(bool bDisposeManagedResources)
        {
            if (!m_bDisposed)
            {
                if (bDisposeManagedResources)
                {
                    // Dispose managed resources here
                    _updown.Dispose();
                    _label.Dispose();
                    _group.Dispose();
                    _combo.Dispose();
                }

                m_bDisposed = true;
            }
        }

        ~GaugeLayout()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
