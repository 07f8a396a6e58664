/*
 * Shows one numeric device parameter as a NumericUpDown inside an auto-sized group box, with a
 * help label above it and a unit label beside it. Create builds the controls and sets the range.
 * Refresh reads the raw 1-, 2- or 4-byte value and maps it with displayed = raw * scale + offset,
 * and when a default unit is given it also converts to the unit chosen in Regional.xml.
 * ValueChanged runs the same mapping backwards to write the raw value. Each edit and each enable
 * change is reported to the shared Verification state, which also keeps the first value shown for
 * each control. Create must run before Refresh, Destroy or Dispose, because those use the controls
 * it makes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SolsaTia;
using System.Xml;
using System.Collections.Generic;

namespace SolsaTia
{
    /// <summary>
    /// This class allows a view to display a 
    /// number up/down control. This is a 
    /// common method of displaying numeric
    /// values.
    /// 1) Unit conversion is done in dConvertUnits
    /// 2) Add "Validating" anonymous delegate check value, if it 
    ///    is not the multiple of increment, then change it to the lower multiple of increment.
    /// </summary>
    public class ViewUpDown : View, System.IDisposable
    {
        private GroupBox _group;
        private Label _label;
        private ParameterId _parameterid;
        private NumericUpDown _updown;
        /// <summary>
        /// Step of the up/down arrows, and the grid that Validating snaps typed values to; in unit
        /// mode it is given in the default unit.
        /// </summary>
        private decimal _increment;
        /// <summary>
        /// _minimum and _maximum are raw device values; Create maps them through _scale and _offset
        /// before giving them to the control.
        /// </summary>
        private decimal _minimum;
        private decimal _maximum;
        /// <summary>
        /// Displayed value = raw * _scale + _offset, e.g. scale 0.1, offset -40 and raw 500 give
        /// 10.
        /// </summary>
        private decimal _scale;
        private decimal _offset;
        /// <summary>
        /// Unit that the scaled value is expressed in; the sentinel "NO_UNIT_SWITCH" turns off all
        /// regional unit conversion.
        /// </summary>
        private string _defaultunit;
        /// <summary>
        /// Number of decimal places shown; in unit mode it is also the rounding precision used in
        /// ValueChanged.
        /// </summary>
        private int _resolution;
        private string _resourceid;
        private Label _help;
        /// <summary>
        /// Set once the first Dispose call has run, so later calls do nothing.
        /// </summary>
        private bool m_bDisposed = false;

        /// <summary>
        /// Tab and label captured from Verification when Create runs; together with the caption
        /// they form this control's key in Verification.Originals.
        /// </summary>
        private string _tabParent;
        private string _labelParent;

        ~ViewUpDown()
        {
            // Passing false only marks the object disposed, so the finalizer never touches the
            // WinForms controls.
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the finalizer has nothing left to do, so it is skipped.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Constructor initialises the min/max values
        /// and the scale and resolution.
        /// ParameterId's scale and offset refer to the conversion from
        /// PC Tool units to the Mote units.
        /// </summary>
        public ViewUpDown(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, decimal increment, decimal minimum, decimal maximum, decimal scale, int resolution, string resourceid)
            : base(groupid, productid)
        {
            _parameterid = parameterid;
            _increment = increment;
            _minimum = minimum;
            _maximum = maximum;
            // With no offset in this overload, displayed = raw * scale.
            _offset = 0;
            _scale = scale;
            _resolution = resolution;
            _resourceid = resourceid;

            _defaultunit = "NO_UNIT_SWITCH";
        }
        /// <summary>
        /// Alternative constructor for 1 byte, 2 byte, and 4 byte parameters.
        /// This uses the raw values as the min/max range.
        /// </summary>
        public ViewUpDown(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, decimal increment, string resourceid)
            : base(groupid, productid)
        {
            _parameterid = parameterid;
            _increment = increment;
            _resourceid = resourceid;

            _offset = 0;
            // Scale 1 and offset 0 make the displayed value equal the raw value.
            _scale = 1;
            _resolution = 0;

            _defaultunit = "NO_UNIT_SWITCH";

            // The base constructor has already set ProductId. The range is the full unsigned range
            // of the parameter width, e.g. 2 bytes give 0..65535, and any other width falls back
            // to the 4-byte range.
            int NumberOfBytesResult = (int)FactoryProducts.GetParameterById(ProductId, _parameterid).TargetNoOfBytes;
            switch (NumberOfBytesResult)
            {
                case 1:
                    _minimum = 0;
                    _maximum = 255; // 2^8 - 1
                    break;
                case 2:
                    _minimum = 0;
                    _maximum = 65535; // 2^16 - 1
                    break;
                case 4:
                    _minimum = 0;
                    _maximum = 4294967295;  // 2^32 - 1
                    break;
                default:
                    _minimum = 0;
                    _maximum = 4294967295;  // 2^32 - 1
                    break;
            }
        }
        /// <summary>
        /// This constructor allows an alternative
        /// to set the minimum and maximum range
        /// that could be better than the one
        /// defined in the ParameterId.
        /// </summary>
        public ViewUpDown(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, decimal increment, decimal minimum, decimal maximum, string resourceid)
            : base(groupid, productid)
        {
            _parameterid = parameterid;
            _increment = increment;
            _minimum = minimum;
            _maximum = maximum;
            _resourceid = resourceid;

            _offset = 0;
            _scale = 1;
            _resolution = 0;

            _defaultunit = "NO_UNIT_SWITCH";

        }

        public ViewUpDown(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, decimal increment, decimal minimum, decimal maximum, decimal offset, decimal scale, int resolution, string resourceid)
            : base(groupid, productid)
        {
            _parameterid = parameterid;
            _increment = increment;
            _minimum = minimum;
            _maximum = maximum;
            _resourceid = resourceid;

            _offset = offset;
            _scale = scale;
            _resolution = resolution;

            _defaultunit = "NO_UNIT_SWITCH";
        }
        /// <summary>
        /// This constructor allows an alternative
        /// to set the minimum and maximum range
        /// that could be better than the one
        /// defined in the ParameterId.
        /// 
        /// Last update: 2011-08-18
        /// </summary>
        public ViewUpDown(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, decimal increment, decimal minimum, decimal maximum, decimal offset, decimal scale, int resolution, string resourceid, string defaultunit)
            : base(groupid, productid)
        {
            _parameterid = parameterid;
            _increment = increment;
            _minimum = minimum;
            _maximum = maximum;
            _resourceid = resourceid;

            _offset = offset;
            _scale = scale;
            _resolution = resolution;

            // Any value other than "NO_UNIT_SWITCH" turns on conversion in Create, Refresh and
            // ValueChanged, so it must be one of the UNITS_ strings that dConvertUnits knows.
            _defaultunit = defaultunit;
        }

        public override System.Windows.Forms.Control Create()
        {
            _group = new GroupBox();
            // The caption also forms part of the Originals and CFModTest keys, so changing the
            // resource text changes those keys.
            _group.Text = FactoryResources.ResourceString(_parameterid.ToString());
            _group.AutoSize = true;
            _group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _group.Margin = new Padding(0, 0, 0, 0);
            _group.Padding = new Padding(0, 0, 0, 0);
            _group.Font = new Font("Arial", 10, FontStyle.Bold);
            _group.EnabledChanged += new EventHandler(GroupEnabledChanged);

            _help = new Label();
            _help.Location = new Point(8, 20);
            _help.Text = FactoryResources.ResourceComment(_parameterid.ToString());
            _help.BackColor = System.Drawing.Color.LightYellow;
            _help.BorderStyle = BorderStyle.FixedSingle;
            _help.Font = new Font("Arial", 8, FontStyle.Italic);
            _help.TextAlign = ContentAlignment.MiddleLeft;
            _help.Margin = new Padding(8, 8, 8, 0);
            _help.Padding = new Padding(0, 0, 0, 0);
            // Sized so the help text wraps within a width of 400.
            _help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
            _help.Refresh();
            _group.Controls.Add(_help);

            _updown = new NumericUpDown();
            _updown.Size = new Size(120, 21);
            // Placed 8 px below the help label, whatever height the help text needed.
            _updown.Location = new Point(8 , _help.Bottom + 8);
            // Validating runs when focus leaves, and snaps a typed value onto the increment grid
            // inside the range.
            _updown.Validating += new System.ComponentModel.CancelEventHandler(Validating);
            _updown.DecimalPlaces = _resolution;
            _updown.Font = new Font("Arial", 8, FontStyle.Regular);
            _updown.Margin = new Padding(0, 0, 0, 0);
            _updown.Padding = new Padding(0, 0, 0, 0);
            _group.Controls.Add(_updown);

            _label = new Label();
            _label.Size = new Size(120, 21);
            // Sits just right of the 120 px wide up/down box and 4 px lower than it.
            _label.Location = new Point(8 + 120, _help.Bottom + 8 + 4);
            _label.Font = new Font("Arial", 8, FontStyle.Regular);
            _label.Margin = new Padding(0, 0, 0, 0);
            _label.Padding = new Padding(0, 0, 0, 0);

            // In unit mode, the range is scaled into the default unit and then converted to the
            // regional unit. For example, kPa 0..1000 with scale 1 shown in psi becomes 0..about
            // 145.04. If the regional setting matches no unit, dConvertUnits returns 0 for each
            // bound.
            if (_defaultunit != "NO_UNIT_SWITCH")
            {
                _updown.Minimum = (decimal) dConvertUnits(_defaultunit, u8UnitSelectedInReginalXML(_defaultunit), Convert.ToDouble((_minimum * _scale + _offset)));
                _updown.Maximum = (decimal)dConvertUnits(_defaultunit, u8UnitSelectedInReginalXML(_defaultunit), Convert.ToDouble((_maximum * _scale + _offset)));
                // Scale problem. => Increment/Decrement 50 C via Up/Down arrows 
                if ((_defaultunit == "UNITS_CELCIUS") || (_defaultunit == "UNITS_FARENHEIT"))
                {
                    _updown.Increment = _increment;
                }
                else
                {
                    // Pressure conversions are pure factors, so a step converts the same way as a
                    // value, e.g. 10 kPa gives about 1.45 psi.
                    _updown.Increment = (decimal)dConvertUnits(_defaultunit, u8UnitSelectedInReginalXML(_defaultunit), Convert.ToDouble((_increment)));
                }
                // The unit label shows the regional unit, not the default unit.
                _label.Text = FactoryResources.ResourceString(u8UnitSelectedInReginalXML(_defaultunit));
            }
            else
            {
                _updown.Increment = (decimal)_increment;
                _updown.Minimum = _minimum * _scale + _offset;
                _updown.Maximum = _maximum * _scale + _offset;
                _updown.DecimalPlaces = _resolution;
                _label.Text = FactoryResources.ResourceString(_resourceid);
            }
            _group.Controls.Add(_label);

            //GET INFORMATION
            _tabParent = Verification.currentTab.ToString();
            _labelParent = Verification.currentLabel.ToString();

            // Refresh loads the device value first, so PopulateOriginals stores that value and not
            // the control's initial value.
            Refresh();
            PopulateOriginals();
            return _group;
        }

        /// <summary>
        /// Records this control's first shown value in Verification.Originals, a four-level
        /// dictionary: product name, group name, tab, then caption plus label text, mapped to the
        /// value string. Levels that are missing are created on the way down.
        /// </summary>
        private void PopulateOriginals()
        {         
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(this.ProductId.ToString())))
            {
                if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent.ToString()))
                    {
                        // An existing entry is kept, so re-creating the view never overwrites the
                        // recorded original.
                        if (!Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent.ToString()].ContainsKey(_group.Text + _labelParent))
                        {
                            Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent.ToString()].Add(_group.Text + _labelParent, _updown.Value.ToString());
                        }
                    }
                    else
                    {
                        Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent.ToString(), new Dictionary<string, string>());
                        Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent.ToString()].Add(_group.Text + _labelParent, _updown.Value.ToString());
                    }
                }
                else
                {
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent.ToString(), new Dictionary<string, string>());
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent.ToString()].Add(_group.Text + _labelParent, _updown.Value.ToString());
                }
            }
            else
            {
                Verification.Originals.Add(FactoryResources.ResourceString(this.ProductId.ToString()), new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent.ToString(), new Dictionary<string, string>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent.ToString()].Add(_group.Text + _labelParent, _updown.Value.ToString());
            }
        }

        #region SRCBL-00050 8.C - Cannot disable parameters through configuration file
        /// <summary>
        /// Reports enable changes to CFModTest, using the same "product|group|tab|caption+label"
        /// key that ValueChanged uses. It does so only when PopulateOriginals has already recorded
        /// an entry for this control.
        /// </summary>
        private void GroupEnabledChanged(Object sender, EventArgs e)
        {
            if(Verification.Originals.ContainsKey(FactoryResources.ResourceString(this.ProductId.ToString())))
            {
                if(Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                {
                    if(Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent.ToString()))
                    {
                        if(Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent.ToString()].ContainsKey(_group.Text + _labelParent))
                        {
                            // A disabled control reports its recorded original value, while an
                            // enabled one reports its current value.
                            if(_group.Enabled == false)
                            {
                                Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent.ToString() + "|" + _group.Text + _labelParent, Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent.ToString()][_group.Text + _labelParent], "", "");
                            }
                            else
                            {
                                Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent.ToString() + "|" + _group.Text + _labelParent, this._updown.Value.ToString(), "", "");
                            }
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Handler for mouse wheel event to
        /// block any scrolling of the mouse wheel
        /// when the mouse cursor is hovering over the
        /// control.
        /// </summary>
        private void BlockMouseWheel(Object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        /// <summary>
        /// Added handler to check value typed in is the right multiple of increment.
        /// </summary>
        private void Validating(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Truncating rounds toward zero onto the increment grid, e.g. value 17 with increment
            // 5 gives 15, and -17 gives -15. An increment of zero would throw here.
            decimal range = decimal.Truncate(_updown.Value / _updown.Increment) * _updown.Increment;

            // The snapped value is then clamped into the control's range before it is assigned.
            if (range > _updown.Maximum)
            {
                _updown.Value = _updown.Maximum;
            }
            else if (range < _updown.Minimum)
            {
                _updown.Value = _updown.Minimum;
            }
            else
            {
                _updown.Value = range;
            }
        }
        /// <summary>
        /// Standard conversion, e.g. 100 C gives 212 F.
        /// </summary>
        public static double ConvertCelsiusToFahrenheit(double c)
        {
            return 1.8 * c + 32;
        }
        public static double ConvertFahrenheitToCelsius(double f)
        {
            // 5.0/9.0 forces floating-point division; with integer 5/9 the result would always be
            // 0.
            return (5.0/9.0) * (f - 32);
        }

         /// <summary>
        /// Function for reading regional parameter settings from the 
        /// Regional.xml file. Returns the HexValue of the given
        /// setting, or 0 if it cannot be read.
        /// </summary>
        public byte ReadTransSettings(string setting)
        {
            // Any failure while loading or querying, including a missing file or a missing
            // HexValue attribute, ends in the catch and returns 0.
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // A null resolver stops the document from fetching any external resources while it
                // loads.
                xmlDoc.XmlResolver = null;
                // The file is read from the current working directory and reloaded on every call.
                // Refresh and ValueChanged call this path again each time.
                xmlDoc.Load(Path.Combine(Directory.GetCurrentDirectory(), "Regional.xml"));

                // The setting name is inserted as-is into the XPath, so it must not contain a
                // single quote.
                foreach (XmlNode item in xmlDoc.SelectNodes("/JALTARIA/Products/Product[@Id='REGION']/Parameter[@Id='" + setting + "']"))
                {
                    if (item.Attributes["HexValue"].Value.ToString() != null)
                    {
                        // Convert.ToByte parses the attribute as base-10 text in 0..255; other
                        // text throws and gives 0.
                        return Convert.ToByte(item.Attributes["HexValue"].Value.ToString());
                    }
                }
                // 0 is also returned when no matching Parameter element exists, which callers
                // treat as kPa or Celsius.
                return 0;

            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Converts dValue between two UNITS_ strings using pressure factors or the
        /// Celsius/Fahrenheit formulas. Any pair not listed, including an empty target, returns 0.
        /// Create and Refresh convert from the default unit to the regional unit, and ValueChanged
        /// converts back.
        /// </summary>
        private double dConvertUnits(string dConvertFrom, string dConverTo, double dValue)
        {
            double dResult = 0;

            switch (dConvertFrom)
            {
                case "UNITS_KPA":
                    switch (dConverTo)
                    {
                        case "UNITS_PSI":
                            // For example, 200 kPa gives about 29.01 psi.
                            dResult = dValue * 0.145037738;
                            break;
                        case "UNITS_BAR":
                            dResult = dValue * 0.01;
                            break;
                        case "UNITS_KPA":
                            dResult = dValue;
                            break;
                    }
                    break;
                case "UNITS_PSI":
                    switch (dConverTo)
                    {
                        case "UNITS_KPA":
                            dResult = dValue * 6.89475;
                            break;
                        case "UNITS_BAR":
                            dResult = dValue * 0.0689475;
                            break;
                        case "UNITS_PSI":
                            dResult = dValue;
                            break;
                    }
                    break;
                case "UNITS_BAR":
                    switch (dConverTo)
                    {
                        case "UNITS_KPA":
                            // For example, 2 bar gives 200 kPa.
                            dResult = dValue * 100;
                            break;
                        case "UNITS_PSI":
                            dResult = dValue * 14.50378911491;
                            break;
                        case "UNITS_BAR":
                            dResult = dValue;
                            break;
                    }
                    break;
                case "UNITS_CELCIUS":
                    switch (dConverTo)
                    {
                        case "UNITS_CELCIUS":
                            dResult = dValue;
                            break;
                        case "UNITS_FARENHEIT":
                            // For example, 25 C gives 77 F.
                            dResult = (dValue * 1.8) + 32;
                            break;
                    }
                    break;
                case "UNITS_FARENHEIT":
                    switch (dConverTo)
                    {
                        case "UNITS_CELCIUS":
                            dResult = (dValue - 32) * (5.0 / 9.0);
                            break;
                        case "UNITS_FARENHEIT":
                            dResult = dValue;
                            break;
                    }
                    break;
            }
            return dResult;
        }
        /// <summary>
        /// Check unit type in Regional.xml and return unit string.
        /// </summary>
        private string u8UnitSelectedInReginalXML(string defaultunittype)
        {
            // Stays empty when the default unit is unknown or the regional byte has no case, and
            // an empty target makes dConvertUnits return 0.
            string bUnitSelected = "" ;
            //UNITS_BAR, UNITS_PSI, UNITS_KPA
            switch (defaultunittype)
            {
                case "UNITS_BAR":
                case "UNITS_PSI":
                case "UNITS_KPA":
                    // Regional pressure setting: 0 is kPa, 1 is psi and 2 is bar. A read failure
                    // also gives 0, and so kPa.
                    switch (ReadTransSettings("SYSTEM_REGIONAL_PRESSURE1"))
                    {
                        case 0:
                            bUnitSelected = "UNITS_KPA";
                            break;
                        case 1:
                            bUnitSelected = "UNITS_PSI";
                            break;
                        case 2:
                            bUnitSelected = "UNITS_BAR";
                            break;
                    }
                    break;
                //UNITS_CELCIUS, UNITS_FARENHEIT
                case "UNITS_CELCIUS":
                case "UNITS_FARENHEIT":
                    // Regional temperature setting: 0 is Celsius and 1 is Fahrenheit. Any other
                    // value gives an empty result.
                    switch (ReadTransSettings("SYSTEM_REGIONAL_TEMPERATURE1"))
                    {
                        case 0:
                            bUnitSelected = "UNITS_CELCIUS";
                            break;
                        case 1:
                            bUnitSelected = "UNITS_FARENHEIT";
                            break;
                    }
                    break;
                default:
                    break;
            }

            return bUnitSelected;
        }

        /// <summary>
        ///    This function cleans up any remaining handlers that are hooked to 
        /// objects that will be destroyed after the call of this function.
        /// By cleaning up all unnecessary handler the program becomes more stable.
        /// </summary>
        public override void Destroy()
        {
            // Removing a fresh delegate works because delegates for the same method and target
            // compare equal. Removing a handler that was never added does nothing.
            _updown.ValueChanged -= new System.EventHandler(ValueChanged);
            _updown.LostFocus -= new System.EventHandler(LostFocus);
            _updown.MouseWheel -= new MouseEventHandler(BlockMouseWheel);
            _group.EnabledChanged -= new System.EventHandler(GroupEnabledChanged);
        }
        public override void Refresh()
        {
            //Guard against recursive refreshes while the value is set.
            _updown.ValueChanged -= new System.EventHandler(ValueChanged);
            _updown.LostFocus -= new System.EventHandler(LostFocus);
            _updown.MouseWheel -= new MouseEventHandler(BlockMouseWheel);

            Parameter parameter;
            // The parameter is looked up on every refresh, so changes made by other views are
            // picked up.
            parameter = FactoryProducts.GetParameterById(this.ProductId , _parameterid);
            // In unit mode the converted value is only clamped for display; the raw value on the
            // device side is not written back.
            if (_defaultunit != "NO_UNIT_SWITCH")
            {
                double dFromDevice;
                
                // For a width other than 1, 2 or 4 the control keeps its previous value.
                switch (parameter.TargetNoOfBytes)
                {
                    case 1:
                        byte _ReadUInt8;
                        parameter.GetRawValueAs(out _ReadUInt8);
                        // For example, raw 120 with scale 0.5 and offset 0 in kPa gives 60 kPa,
                        // which is shown as about 8.70 psi when psi is selected.
                        dFromDevice = (double)((decimal)_ReadUInt8 * _scale + _offset);
                        // Clamping keeps the assignment from throwing when the converted value
                        // falls outside the converted range.
                        _updown.Value = Math.Max(_updown.Minimum, Math.Min(_updown.Maximum, (decimal)dConvertUnits(_defaultunit, u8UnitSelectedInReginalXML(_defaultunit),dFromDevice)));
                        break;
                    case 2:
                        ushort _ReadUInt16;
                        parameter.GetRawValueAs(out _ReadUInt16);
                        dFromDevice = (double)((decimal)_ReadUInt16 * _scale + _offset);
                        _updown.Value = Math.Max(_updown.Minimum, Math.Min(_updown.Maximum, (decimal)dConvertUnits(_defaultunit, u8UnitSelectedInReginalXML(_defaultunit), dFromDevice)));
                        break;
                    case 4:
                        uint _ReadUInt32;
                        parameter.GetRawValueAs(out _ReadUInt32);
                        dFromDevice = (double)((decimal)_ReadUInt32 * _scale + _offset);
                        _updown.Value = Math.Max(_updown.Minimum, Math.Min(_updown.Maximum, (decimal)dConvertUnits(_defaultunit, u8UnitSelectedInReginalXML(_defaultunit), dFromDevice)));
                        break;
                }
            }
            else
            {
                // In plain mode an out-of-range raw value is clamped and written back to the
                // parameter, so the device value and the display agree.
                switch (parameter.TargetNoOfBytes)
                {
                    case 1:
                        byte _ReadUInt8;
                        parameter.GetRawValueAs(out _ReadUInt8);
                        if ((decimal)_ReadUInt8 * _scale + _offset > _updown.Maximum)
                        {
                            // For example, scale 0.5, offset 0, maximum 100 and raw 250 give 125,
                            // which is over the maximum. The raw value becomes (byte)(100 / 0.5) =
                            // 200, which is then shown as 100.
                            _ReadUInt8 = (byte)((_updown.Maximum - _offset) / _scale);
                            parameter.SetRawValueFrom(_ReadUInt8);
                        }
                        if ((decimal)_ReadUInt8 * _scale + _offset < _updown.Minimum)
                        {
                            // Ceiling rounds up so the result stays at or above the minimum, e.g.
                            // minimum 10 with scale 3 gives raw 4, which is shown as 12.
                            _ReadUInt8 = (byte)Math.Ceiling((_updown.Minimum - _offset) / _scale);
                            parameter.SetRawValueFrom(_ReadUInt8);
                        }
                        _updown.Value = (decimal)_ReadUInt8 * _scale + _offset;
                        break;
                    case 2:
                        ushort _ReadUInt16;
                        parameter.GetRawValueAs(out _ReadUInt16);
                        if ((decimal)_ReadUInt16 * _scale + _offset > _updown.Maximum)
                        {
                            _ReadUInt16 = (ushort)((_updown.Maximum - _offset) / _scale);
                            parameter.SetRawValueFrom(_ReadUInt16);
                        }
                        if ((decimal)_ReadUInt16 * _scale + _offset < _updown.Minimum)
                        {
                            _ReadUInt16 = (ushort)Math.Ceiling((_updown.Minimum - _offset) / _scale);
                            parameter.SetRawValueFrom(_ReadUInt16);
                        }
                        _updown.Value = (decimal)_ReadUInt16 * _scale + _offset;
                        break;
                    case 4:
                        uint _ReadUInt32;
                        parameter.GetRawValueAs(out _ReadUInt32);
                        if ((decimal)_ReadUInt32 * _scale + _offset > _updown.Maximum)
                        {
                            _ReadUInt32 = (uint)((_updown.Maximum - _offset) / _scale);
                            parameter.SetRawValueFrom(_ReadUInt32);
                        }
                        if ((decimal)_ReadUInt32 * _scale + _offset < _updown.Minimum)
                        {
                            _ReadUInt32 = (uint)Math.Ceiling((_updown.Minimum - _offset) / _scale);
                            parameter.SetRawValueFrom(_ReadUInt32);
                        }
                        _updown.Value = (decimal)_ReadUInt32 * _scale + _offset;
                        break;
                    
                }
            }

            // Setting Enabled can raise EnabledChanged, which reports to CFModTest through
            // GroupEnabledChanged.
            _group.Enabled = parameter.Enabled;
            // Handlers are reattached only after the value has been set. Otherwise the assignment
            // would fire ValueChanged, write the value back, and refresh all views again.
            _updown.ValueChanged += new System.EventHandler(ValueChanged);
            _updown.LostFocus += new System.EventHandler(LostFocus);
            _updown.MouseWheel += new MouseEventHandler(BlockMouseWheel);
        }
        /// <summary>
        /// Added handler to clear rawvalue read from device
        /// </summary>
        private void LostFocus(Object sender, System.EventArgs e) 
        { 
            ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString(); 
        }
        /// <summary>
        /// Handler for the Value Changed event.
        /// The value is translated from the user-defined
        /// scale and offset to the device-defined scale and
        /// offset.
        /// </summary>
        private void ValueChanged(Object sender, EventArgs e)
        {
            Parameter parameter;

            // Writes the shown value back to the parameter as a raw value, then revalidates,
            // refreshes the other views and reports the change.
            parameter = FactoryProducts.GetParameterById(this.ProductId, _parameterid);

            if (_defaultunit != "NO_UNIT_SWITCH")
            {
                // Converts back from the regional unit to the default unit, rounded to _resolution
                // places. For example, 14.5 psi becomes 99.973875 kPa, which rounds to 100.0 with
                // one decimal place.
                double _Convert = Math.Round(dConvertUnits(u8UnitSelectedInReginalXML(_defaultunit),
                    _defaultunit, Convert.ToDouble(_updown.Value)), _resolution, MidpointRounding.AwayFromZero);

                // The offset and scale are then removed and the result rounded to a whole raw
                // count, e.g. 100.0 with scale 0.5 gives 200.
                _Convert = Math.Round((_Convert - (double)_offset) / (double)_scale,
                    MidpointRounding.AwayFromZero);

                switch (parameter.TargetNoOfBytes)
                {
                    case 1:
                        // The cast to the parameter width happens after rounding, so the raw value
                        // matches the nearest step.
                        parameter.SetRawValueFrom((byte)_Convert);
                        break;
                    case 2:
                        parameter.SetRawValueFrom((ushort)_Convert);
                        break;
                    case 4:
                        parameter.SetRawValueFrom((uint)_Convert);
                        break;
                }
            }
            else
            {
                switch (parameter.TargetNoOfBytes)
                {
                    case 1:
                        // In plain mode the cast truncates toward zero, e.g. 10.7 with scale 1
                        // gives raw 10.
                        byte _ReadUInt8 = (byte)((_updown.Value - _offset) / _scale);
                        parameter.SetRawValueFrom(_ReadUInt8);
                        break;
                    case 2:
                        ushort _ReadUInt16 = (ushort)((_updown.Value - _offset) / _scale);
                        parameter.SetRawValueFrom(_ReadUInt16);
                        break;
                    case 4:
                        uint _ReadUInt32 = (uint)((_updown.Value - _offset) / _scale);
                        parameter.SetRawValueFrom(_ReadUInt32);
                        break;
                }
            }

            // Other parameters may depend on this one, so all of them are verified and the views
            // refreshed after each write.
            Verification.VerifyAllParameters();
            Verification.RefreshAllViews(this);

            // Reports the shown value under the key "product|group|tab|caption+label", which
            // matches the key stored by PopulateOriginals.
            Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent.ToString() + "|" + _group.Text + _labelParent, _updown.Value.ToString(), "", "");
        }
        /// <summary>
        /// Managed controls are disposed only on the explicit path, and only on the first call.
        /// Disposing the group box also disposes the controls it holds.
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
    }

}
