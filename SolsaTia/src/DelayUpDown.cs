/*
 * Shows one numeric delay parameter as a group box that holds a help text, a numeric up-down box
 * and a unit label reading seconds or minutes, and keeps that box and the stored parameter in
 * step. Create builds the controls, then calls Refresh to load the parameter's raw value into the
 * box, then calls PopulateOriginals to record that first value in the shared
 * Verification.Originals table. Refresh detaches the box's handlers while it writes the value and
 * reattaches them afterwards, so only user edits reach ValueChanged. ValueChanged turns the box
 * value back into a raw value and stores it in the parameter. It then asks Verification to check
 * all parameters and refresh views, and reports the change through CFModTest under a key built
 * from the product, group, tab and control names. Destroy detaches the handlers and Dispose
 * releases the controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.IO;


namespace SolsaTia
{
    /// <summary>
    /// A View whose box value relates to the parameter's raw value as raw * _scale + _offset. With
    /// the scale of 1 and offset of 0 set in the constructor the two are equal, so a raw 30 shows
    /// as 30.
    /// </summary>
    public class DelayUpDown : View, IDisposable
    {
        GroupBox _group;
        Label _label;
        ParameterId _parameterid;
        NumericUpDown _updown;
        decimal _increment;
        decimal _minimum;
        decimal _maximum;
        decimal _scale;
        decimal _offset;
        string _defaultunit;
        int _resolution;
        /// <summary>
        /// Resource key of the unit label text, chosen from the autostart mode each time the
        /// constructor or Refresh runs.
        /// </summary>
        string _resourceid;
        Label _help;
        /// <summary>
        /// Set by the first Dispose call so that later calls, including the one from the finalizer,
        /// do nothing.
        /// </summary>
        private bool m_bDisposed;
        /// <summary>
        /// Tab and label names captured in Create. Together with _group.Text they form the keys
        /// this control uses in Verification.Originals and in CFModTest.
        /// </summary>
        string _tabParent;
        string _labelParent;

        /// <summary>
        /// Runs only if Dispose was never called, and passes false so the finalizer touches none of
        /// the controls and only sets the disposed flag.
        /// </summary>
        ~DelayUpDown()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // After a full dispose the finalizer has nothing left to do, so it is skipped.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Reads the autostart mode and the parameter's storage width once, to pick the unit label
        /// and the box range. The range is set from the byte width of the stored value.
        /// </summary>
        public DelayUpDown(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, decimal increment, decimal minimum, decimal maximum)
            : base(groupid, productid)
        {
            byte autostartmode;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.AUTOSTART_MODE).GetRawValueAs(out autostartmode);
            // When the raw autostart-mode byte of the CPIO product equals 5 the label reads
            // minutes, and any other value gives seconds. Refresh repeats the same test so the
            // label follows later changes.
            if (autostartmode == 5)
            {
                _resourceid = "UNITS_MINUTES";
            }
            else
            {
                _resourceid = "UNITS_SECONDS";
            }
            _parameterid = parameterid;
            _increment = increment;
            _offset = 0;
            _scale = 1;
            _resolution = 0;
            // The NO_UNIT_SWITCH marker sends Create, Refresh and ValueChanged down their plain
            // branches, which use only _scale and _offset and no regional unit conversion.
            _defaultunit = "NO_UNIT_SWITCH";

            Parameter p = FactoryProducts.GetParameterById(ProductId, _parameterid);
            // The range is the full unsigned span of the stored width: 1 byte gives 0 to 255, 2
            // bytes give 0 to 65535, and 4 bytes or any other width give 0 to 4294967295.
            switch (p.TargetNoOfBytes)
            {
                case 1:
                    _minimum = 0;
                    _maximum = Byte.MaxValue;
                    break;
                case 2:
                    _minimum = 0;
                    _maximum = UInt16.MaxValue;
                    break;
                case 4:
                    _minimum = 0;
                    _maximum = UInt32.MaxValue;
                    break;
                default:
                    _minimum = 0;
                    _maximum = UInt32.MaxValue;
                    break;
            }
        }

        /// <summary>
        /// The steps run in this order because later steps read earlier ones. The box and unit
        /// label are placed from the help label's Bottom, Refresh needs the box and label to exist,
        /// and PopulateOriginals needs both the loaded value and the captured tab and label names.
        /// </summary>
        public override Control Create()
        {
            _group = new GroupBox();
            _group.Text = FactoryResources.ResourceString(_parameterid.ToString());
            _group.AutoSize = true;
            _group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _group.Margin = new Padding(0);
            _group.Padding = new Padding(0);
            _group.Font = new Font("Arial", 10, FontStyle.Bold);

            // Subscribed before Refresh sets Enabled, so the enabled state taken from the
            // parameter can already raise GroupEnabledChanged. That handler does nothing unless an
            // entry for this control is already recorded in Originals.
            _group.EnabledChanged += new EventHandler(GroupEnabledChanged);



            _help = new Label();
            _help.Location = new Point(8, 20);
            _help.Text = FactoryResources.ResourceComment(_parameterid.ToString());
            _help.BackColor = System.Drawing.Color.LightYellow;
            _help.BorderStyle = BorderStyle.FixedSingle;
            _help.Font = new Font("Arial", 8, FontStyle.Italic);
            _help.TextAlign = ContentAlignment.MiddleLeft;
            _help.Margin = new Padding(8, 8, 8, 0);
            _help.Padding = new Padding(0);
            // The size comes from the shared help-text sizing helper, called with 400, and the
            // controls below are then placed from the resulting _help.Bottom.
            _help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
            _help.Refresh();
            _group.Controls.Add(_help);

            _updown = new NumericUpDown();
            _updown.Size = new System.Drawing.Size(120, 21);
            // The box and the unit label both sit 8 pixels under the help text.
            _updown.Location = new System.Drawing.Point(8, _help.Bottom + 8);
            _updown.Validating += new CancelEventHandler(Validating);
            _updown.DecimalPlaces = _resolution;
            _updown.Font = new Font("Arial", 8, FontStyle.Regular);
            _updown.Margin = new Padding(0);
            _updown.Padding = new Padding(0);
            _group.Controls.Add(_updown);

            _label = new Label();
            _label.Size = new System.Drawing.Size(120, 21);
            // The unit label starts at x 128, the box's left edge of 8 plus its width of 120, and
            // 4 pixels lower than the box.
            _label.Location = new System.Drawing.Point(128, _help.Bottom + 8 + 4);
            _label.Font = new Font("Arial", 8, FontStyle.Regular);
            _label.Margin = new Padding(0);
            _label.Padding = new Padding(0);

            // The unit-switch branch converts the range ends and the step from the default unit to
            // the regional unit. Temperature keeps its raw step because the conversion adds 32, so
            // a step of 1 in Celsius would become 33.8.
            if (_defaultunit != "NO_UNIT_SWITCH")
            {
                _updown.Minimum = (decimal)(dConvertUnits(_defaultunit, u8UnitSelectedInReginalXML(_defaultunit), Convert.ToDouble(_minimum * _scale + _offset)));
                _updown.Maximum = (decimal)(dConvertUnits(_defaultunit, u8UnitSelectedInReginalXML(_defaultunit), Convert.ToDouble(_maximum * _scale + _offset)));
                if ((_defaultunit == "UNITS_CELCIUS") || (_defaultunit == "UNITS_FARENHEIT"))
                {
                    _updown.Increment = _increment;
                }
                else
                {
                    _updown.Increment = (decimal)(dConvertUnits(_defaultunit, u8UnitSelectedInReginalXML(_defaultunit), Convert.ToDouble(_increment)));
                }
                _label.Text = FactoryResources.ResourceString(u8UnitSelectedInReginalXML(_defaultunit));
            }
            else
            {
                _updown.Increment = _increment;
                // Example: with scale 1, offset 0 and a 2-byte value, the box spans 0 to 65535 in
                // steps of the given increment.
                _updown.Minimum = _minimum * _scale + _offset;
                _updown.Maximum = _maximum * _scale + _offset;
                _updown.DecimalPlaces = _resolution;
                _label.Text = FactoryResources.ResourceString(_resourceid);
            }
            _group.Controls.Add(_label);
            // Captured at build time, so the keys stay tied to the tab and label that were current
            // when this control was made, even after Verification moves on.
            _tabParent = Verification.currentTab.ToString();
            _labelParent = Verification.currentLabel.ToString();
            this.Refresh();
            // Runs after Refresh so the recorded original is the parameter's value as loaded into
            // the box.
            PopulateOriginals();
            return _group;
        }
        /// <summary>
        /// Records the box's first value in Verification.Originals, a four-level table keyed by
        /// product name, group name, tab name and control name (group text plus label name).
        /// Missing levels are created on the way down. An existing control entry is left as it is,
        /// so rebuilding the view never replaces the first recorded value.
        /// </summary>
        private void PopulateOriginals()
        {
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(ProductId.ToString())))
            {//product already exists
                if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                {//group already exists
                    if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent))
                    {//tab already exists
                        if (!Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text + _labelParent))
                        {//control does not exist
                            Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + _labelParent, _updown.Value.ToString());
                        }
                    }
                    else
                    {//tab does not exist
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + _labelParent, _updown.Value.ToString());
                    }
                }
                else
                {//group does not exist
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + _labelParent, _updown.Value.ToString());
                }
            }
            else
            {//product does not exist
                //Take Orginal parameter value and copy to original dictionary
                Verification.Originals.Add(FactoryResources.ResourceString(ProductId.ToString()), new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + _labelParent, _updown.Value.ToString());
            }
        }
        /// <summary>
        /// Reports this control to CFModTest whenever its group is enabled or disabled. A disabled
        /// group reports the recorded original value and an enabled one reports the current box
        /// value. Nothing happens unless every level of the Originals entry exists, so none of the
        /// indexer lookups below can throw.
        /// </summary>
        private void GroupEnabledChanged(object sender, EventArgs e)
        {
            //compare with orginal value
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(ProductId.ToString())))
            {//product exists
                if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                {//group exists
                    if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent))
                    {//tab parent exists
                        if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text + _labelParent))
                        {//orginal group found
                            if (!_group.Enabled)
                            {//not enabled
                                // The report key joins the product, group, tab and control names
                                // with '|', the same format ValueChanged uses.
                                Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + _labelParent, Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent][_group.Text + _labelParent], "", "");
                            }
                            else
                            {//is enabled
                                Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + _labelParent, _updown.Value.ToString(), "", "");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches every handler that Create and Refresh attached. Removing a newly built delegate
        /// works because delegates compare equal when they wrap the same method on the same
        /// instance. Removing one that is not attached does nothing.
        /// </summary>
        public override void Destroy()
        {
            _updown.ValueChanged -= new System.EventHandler(ValueChanged);
            _updown.LostFocus -= new System.EventHandler(LostFocus);
            _updown.MouseWheel -= new System.Windows.Forms.MouseEventHandler(BlockMouseWheel);
            _group.EnabledChanged -= new EventHandler(GroupEnabledChanged);
        }
        /// <summary>
        /// Disposes the up-down box, the unit label and the group box only when called from
        /// Dispose(). From the finalizer it just sets the flag.
        /// </summary>
        private void Dispose(bool bDisposeManagedResources)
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

        /// <summary>
        /// Marking the WinForms wheel event as handled stops the up-down box from stepping its
        /// value when the wheel turns over it, so turning the wheel never edits the parameter.
        /// </summary>
        private void BlockMouseWheel(Object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        private void Validating(object sender, CancelEventArgs e)
        {
            // Truncation toward zero gives a multiple of the increment. For example, 17
            // with an increment of 5 becomes 15, and the result is then clamped to the box range.
            decimal newval = decimal.Truncate(_updown.Value / _updown.Increment) * _updown.Increment;
            // Setting NumericUpDown.Value outside Minimum to Maximum throws, so the truncated
            // result is clamped before it is assigned.
            if (newval > _updown.Maximum)
            {
                _updown.Value = _updown.Maximum;
            }
            else if (newval < _updown.Minimum)
            {
                _updown.Value = _updown.Minimum;
            }
            else
            {
                _updown.Value = newval;
            }
        }
        /// <summary>
        /// Loads Regional.xml from the current working directory on every call. It returns the
        /// HexValue attribute of the first REGION parameter whose Id matches setting, converted
        /// with Convert.ToByte. A missing file, node or attribute, or a value that does not fit a
        /// byte, ends in 0.
        /// </summary>
        public byte ReadTransSettings(string setting)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external entities and DTD references named in the file are not
                // fetched.
                doc.XmlResolver = null;
                doc.Load(Path.Combine(Directory.GetCurrentDirectory(), "Regional.xml"));
                foreach (XmlNode node in doc.SelectNodes("/JALTARIA/Products/Product[@Id='REGION']/Parameter[@Id='" + setting + "']"))
                {
                    if (node.Attributes["HexValue"].Value.ToString() != null)
                        return Convert.ToByte(node.Attributes["HexValue"].Value.ToString());
                }
                return 0;
            }
            catch
            {
                return 0;
            }

        }
        /// <summary>
        /// Maps a default unit to the unit chosen in Regional.xml. Pressure units read
        /// SYSTEM_REGIONAL_PRESSURE1, where 0, 1 and 2 give kPa, psi and bar. Temperature units
        /// read SYSTEM_REGIONAL_TEMPERATURE1, where 0 and 1 give Celsius and Fahrenheit. Any other
        /// unit or setting gives an empty string. Because ReadTransSettings returns 0 on error, a
        /// missing file falls back to kPa or Celsius.
        /// </summary>
        string u8UnitSelectedInReginalXML(string defaultunittype)
        {
            string u8UnitSelectedInReginalXML = "";

            switch (defaultunittype)
            {
                case "UNITS_BAR":
                case "UNITS_PSI":
                case "UNITS_KPA":
                    switch (ReadTransSettings("SYSTEM_REGIONAL_PRESSURE1"))
                    {
                        case 0:
                            u8UnitSelectedInReginalXML = "UNITS_KPA";
                            break;
                        case 1:
                            u8UnitSelectedInReginalXML = "UNITS_PSI";
                            break;
                        case 2:
                            u8UnitSelectedInReginalXML = "UNITS_BAR";
                            break;
                    }

                    break;
                case "UNITS_CELCIUS":
                case "UNITS_FARENHEIT":
                    switch (ReadTransSettings("SYSTEM_REGIONAL_TEMPERATURE1"))
                    {
                        case 0:
                            u8UnitSelectedInReginalXML = "UNITS_CELCIUS";
                            break;
                        case 1:
                            u8UnitSelectedInReginalXML = "UNITS_FARENHEIT";
                            break;
                    }
                    break;
            }
            return u8UnitSelectedInReginalXML;
        }

        /// <summary>
        /// Converts between the pressure units or between the temperature units. Any pair not
        /// listed, including an empty target or a mix of pressure and temperature, returns 0. For
        /// example, 2 bar to psi gives 29.00757822982, and 100 Celsius to Fahrenheit gives 100 *
        /// 1.8 + 32 = 212.
        /// </summary>
        double dConvertUnits(string dConvertFrom, string dConverTo, double dValue)
        {
            double dReturnValue = 0;
            // For Pressure 
            switch (dConvertFrom)
            {
                case "UNITS_KPA":
                    switch (dConverTo)
                    {
                        case "UNITS_PSI":
                            dReturnValue = dValue * 0.145037738;
                            break;
                        case "UNITS_BAR":
                            dReturnValue = dValue * 0.01;
                            break;
                        case "UNITS_KPA":
                            dReturnValue = dValue;
                            break;
                    }
                    break;
                case "UNITS_PSI":
                    switch (dConverTo)
                    {
                        case "UNITS_KPA":
                            dReturnValue = dValue * 6.89475;
                            break;
                        case "UNITS_BAR":
                            dReturnValue = dValue * 0.0689475;
                            break;
                        case "UNITS_PSI":
                            dReturnValue = dValue;
                            break;
                    }

                    break;
                case "UNITS_BAR":
                    switch (dConverTo)
                    {
                        case "UNITS_KPA":
                            dReturnValue = dValue * 100;
                            break;
                        case "UNITS_PSI":
                            dReturnValue = dValue * 14.50378911491;
                            break;
                        case "UNITS_BAR":
                            dReturnValue = dValue;
                            break;

                    }
                    break;
                case "UNITS_CELCIUS":
                    switch (dConverTo)
                    {
                        case "UNITS_CELCIUS":
                            dReturnValue = dValue;
                            break;
                        case "UNITS_FARENHEIT":
                            dReturnValue = (dValue * 1.8 + 32);
                            break;

                    }
                    break;
                case "UNITS_FARENHEIT":
                    switch (dConverTo)
                    {
                        case "UNITS_CELCIUS":
                            // The factor is 5/9 as a double, so 212 Fahrenheit gives (212 - 32) *
                            // 5/9 = 100.
                            dReturnValue = ((dValue - 32) * 0.5555555555555556);
                            break;
                        case "UNITS_FARENHEIT":
                            dReturnValue = dValue;
                            break;
                    }
                    break;
            }
            return dReturnValue;

        }

        /// <summary>
        /// Loads the parameter's current raw value into the box and sets the unit label and the
        /// group's enabled state from the stored parameters. The handlers are detached first
        /// because setting Value raises ValueChanged, which would write the parameter back and
        /// refresh all views again. Reattaching them at the end leaves exactly one subscription of
        /// each after every Refresh.
        /// </summary>
        public override void Refresh()
        {
            _updown.ValueChanged -= new System.EventHandler(ValueChanged);
            _updown.LostFocus -= new System.EventHandler(LostFocus);
            _updown.MouseWheel -= new System.Windows.Forms.MouseEventHandler(BlockMouseWheel);

            Parameter p = FactoryProducts.GetParameterById(ProductId, _parameterid);
            byte autostartmode;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.AUTOSTART_MODE).GetRawValueAs(out autostartmode);
            if (autostartmode == 5)
            {
                _resourceid = "UNITS_MINUTES";
            }
            else
            {
                _resourceid = "UNITS_SECONDS";
            }
            // The unit label follows the autostart mode read just above, on every refresh.
            _label.Text = FactoryResources.ResourceString(_resourceid);
            if (_defaultunit != "NO_UNIT_SWITCH")
            {
                switch (p.TargetNoOfBytes)
                {
                    case 1:
                        byte b;
                        p.GetRawValueAs(out b);
                        _updown.Value = (decimal)(dConvertUnits(_defaultunit, u8UnitSelectedInReginalXML(_defaultunit), Convert.ToDouble((decimal)b * _scale + _offset)));
                        break;
                    case 2:
                        ushort u16;
                        p.GetRawValueAs(out u16);
                        _updown.Value = (decimal)(dConvertUnits(_defaultunit, u8UnitSelectedInReginalXML(_defaultunit), Convert.ToDouble((decimal)u16 * _scale + _offset)));
                        break;
                    case 4:
                        uint u32;
                        p.GetRawValueAs(out u32);
                        _updown.Value = (decimal)(dConvertUnits(_defaultunit, u8UnitSelectedInReginalXML(_defaultunit), Convert.ToDouble((decimal)u32 * _scale + _offset)));
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // A raw value whose box value falls outside the box range is moved to the range
                // edge and written back to the parameter before it is shown, because a Value
                // outside the range would throw.
                switch (p.TargetNoOfBytes)
                {
                    case 1:
                        byte b;
                        p.GetRawValueAs(out b);
                        if ((decimal)b * _scale + _offset > _updown.Maximum)
                        {
                            b = (byte)(_updown.Maximum / _scale - _offset);
                            p.SetRawValueFrom(b);
                        }
                        if ((decimal)b * _scale + _offset < _updown.Minimum)
                        {
                            b = (byte)(_updown.Minimum / _scale - _offset);
                            p.SetRawValueFrom(b);
                        }
                        // With scale 1 and offset 0, a raw byte of 45 shows as 45.
                        _updown.Value = (decimal)b * _scale + _offset;
                        break;
                    case 2:
                        ushort u16;
                        p.GetRawValueAs(out u16);
                        if ((decimal)u16 * _scale + _offset > _updown.Maximum)
                        {
                            u16 = (ushort)(_updown.Maximum / _scale - _offset);
                            p.SetRawValueFrom(u16);
                        }
                        if ((decimal)u16 * _scale + _offset < _updown.Minimum)
                        {
                            u16 = (ushort)(_updown.Minimum / _scale - _offset);
                            p.SetRawValueFrom(u16);
                        }
                        _updown.Value = (decimal)u16 * _scale + _offset;
                        break;
                    case 4:
                        uint u32;
                        p.GetRawValueAs(out u32);
                        if ((decimal)u32 * _scale + _offset > _updown.Maximum)
                        {
                            u32 = (uint)(_updown.Maximum / _scale - _offset);
                            p.SetRawValueFrom(u32);
                        }
                        if ((decimal)u32 * _scale + _offset < _updown.Minimum)
                        {
                            u32 = (uint)(_updown.Minimum / _scale - _offset);
                            p.SetRawValueFrom(u32);
                        }
                        _updown.Value = (decimal)u32 * _scale + _offset;
                        break;
                }
            }

            // Follows the parameter's Enabled flag. A change here raises GroupEnabledChanged.
            _group.Enabled = p.Enabled;


            _updown.ValueChanged += new System.EventHandler(ValueChanged);
            _updown.LostFocus += new System.EventHandler(LostFocus);
            _updown.MouseWheel += new System.Windows.Forms.MouseEventHandler(BlockMouseWheel);

        }

        /// <summary>
        /// Rewrites the box text from the committed Value, so when focus leaves, typed text that
        /// was not accepted is replaced by the value the box actually holds.
        /// </summary>
        private void LostFocus(object sender, EventArgs e)
        {
            ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
        }

        /// <summary>
        /// Writes the box value back to the parameter, then has Verification check all parameters
        /// and refresh views, passing this view. Finally it reports the new value under this
        /// control's key.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {

            Parameter p = (Parameter)FactoryProducts.GetParameterById(ProductId, _parameterid);

            if (_defaultunit != "NO_UNIT_SWITCH")
            {
                // Converts from the regional unit back to the default unit and rounds to
                // _resolution decimals. It then rounds to a whole raw number with midpoints away
                // from zero, so 2.5 becomes 3.
                double newval = Math.Round(dConvertUnits(u8UnitSelectedInReginalXML(_defaultunit), _defaultunit, Convert.ToDouble(_updown.Value)), _resolution, MidpointRounding.AwayFromZero);
                newval = Math.Round(newval / Convert.ToDouble(_scale) - Convert.ToDouble(_offset), MidpointRounding.AwayFromZero);
                switch (p.TargetNoOfBytes)
                {
                    case 1:
                        p.SetRawValueFrom((byte)newval);
                        break;
                    case 2:
                        p.SetRawValueFrom((ushort)newval);
                        break;
                    case 4:
                        p.SetRawValueFrom((uint)newval);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Inverts raw * _scale + _offset. The cast drops any fraction toward zero, so with
                // scale 2 and offset 0 a box value of 7 stores 3.
                switch (p.TargetNoOfBytes)
                {
                    case 1:
                        byte b = (byte)((_updown.Value - _offset) / _scale);
                        p.SetRawValueFrom(b);
                        break;
                    case 2:
                        ushort u16 = (ushort)((_updown.Value - _offset) / _scale);
                        p.SetRawValueFrom(u16);
                        break;
                    case 4:
                        uint u32 = (uint)((_updown.Value - _offset) / _scale);
                        p.SetRawValueFrom(u32);
                        break;
                }
            }

            // Runs after the parameter is written, so the checks and the refreshed views see the
            // new raw value.
            Verification.VerifyAllParameters();
            Verification.RefreshAllViews(this);

            Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + _labelParent, _updown.Value.ToString(), "", "");
        }
    }
}
