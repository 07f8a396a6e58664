/*
 * Edits one device parameter whose raw value marks a position between a 4 mA value and a 20 mA
 * value, showing it as a number in the unit chosen for display. A constructor either fixes the ids
 * for the span ends and for the setup and display units, or SelectedTransducer derives them from a
 * selector parameter. Create builds a group box holding help text, a NumericUpDown and a unit
 * label, then Refresh loads the value with event handlers detached. Edits return through
 * ValueChanged, which converts the shown number back to the raw form and writes it. Unit changes
 * go through a table of linear unit pairs read in either direction, and Verification.Originals
 * stores each view's first loaded value for GroupEnabledChanged to report.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace SolsaTia
{
    public class ViewUpDownTransScale : View, IDisposable
    {
        /// <summary>
        /// Unit codes that are compared against the raw values of the setup and display units
        /// parameters. The conversion table and vSetSelectedUnitText both key on these numbers, so
        /// each code here must equal the number the device stores for that unit.
        /// </summary>
        private const UInt32 PRESSURE_KPA = 0;
        private const UInt32 PRESSURE_PSI = 1;
        private const UInt32 PRESSURE_BAR = 2;
        private const UInt32 PRESSURE_inHG = 3;
        private const UInt32 PRESSURE_mmHG = 4;
        private const UInt32 PRESSURE_FT_H20 = 5;
        private const UInt32 PRESSURE_M_H20 = 6;
        private const UInt32 DISTANCE_METERS = 7;
        private const UInt32 DISTANCE_FEET = 8;
        private const UInt32 TEMP_DEG_C = 9;
        private const UInt32 TEMP_DEG_F = 10;
        private const UInt32 TEMP_KELVIN = 11;
        private const UInt32 FLOW_GPH = 12;
        private const UInt32 FLOW_GPM = 13;
        private const UInt32 FLOW_LPH = 14;
        private const UInt32 FLOW_LPM = 15;
        private const UInt32 VOLUME_GALS_US = 16;
        private const UInt32 VOLUME_GALS_IMP = 17;
        private const UInt32 VOLUME_LITRERS = 18;
        private const UInt32 VOLUME_GALS_US_x1000 = 19;
        private const UInt32 UNIT_PERCENT = 20;
        private const UInt32 VOLUME_GALS_US_xMILLION = 21;
        private const UInt32 VOLUME_KILO_LITERS = 22;
        private const UInt32 VOLUME_MEGA_LITERS = 23;
        private const UInt32 VOLUME_GALS_IMP_x1000 = 24;
        private const UInt32 VOLUME_GALS_IMP_xMILLION = 25;
        private const UInt32 VOLUME_BARRELS = 26;
        private const UInt32 FLOW_BPM = 27;
        private const UInt32 FLOW_M3_M = 28;



        /// <summary>
        /// The group box is the control Create returns. Its Text also forms part of the key used in
        /// Verification.Originals and in every CFModTest call.
        /// </summary>
        private GroupBox _group;
        /// <summary>
        /// Shows the display unit name that vSetSelectedUnitText sets.
        /// </summary>
        private Label _label;

        /// <summary>
        /// Id of the parameter this view reads and writes. Its TargetNoOfBytes value (1, 2 or 4)
        /// picks the raw encoding that Refresh and ValueChanged use.
        /// </summary>
        private ParameterId _EventCompareParamId;
        /// <summary>
        /// END_OF_PARAMTER_IDs here means there is no 4 mA parameter, and every calculation then
        /// uses 0 for that end of the span.
        /// </summary>
        private ParameterId _Value4mAParamId; 
        private ParameterId _Value20mAParamId;
        /// <summary>
        /// Setup units are the units the span end values are stored in. Display units are the units
        /// the up-down shows. Both are read fresh on each conversion.
        /// </summary>
        private ParameterId _SetupUnitsParamId;
        private ParameterId _DisplayUnitsParamId;
        /// <summary>
        /// Selector parameter read by SelectedTransducer. It is only consulted while
        /// _bCheckForSelectedTrans is true.
        /// </summary>
        private ParameterId _ParameterSelectedTransducer;
        
        /// <summary>
        /// Holds the last value written through ValueChanged.
        /// </summary>
        private decimal PreviousNumericEditValue;

        /// <summary>
        /// Set by the two constructors that take no unit ids. Refresh then re-runs
        /// SelectedTransducer and recomputes range, decimal places and step before each load.
        /// </summary>
        private Boolean _bCheckForSelectedTrans = false;


        #region Instance Variables

        private NumericUpDown _updown;
        private Label _help;
        
        /// <summary>
        /// Guards Dispose(bool) so the controls are disposed at most once.
        /// </summary>
        private Boolean m_bDisposed = false;
        #endregion

        #region Garbage Collection
        /// <summary>
        /// Finalizer path. It passes false, so no managed control is touched and only the disposed
        /// flag is set.
        /// </summary>
        ~ViewUpDownTransScale()
        {
            Dispose(false);
        }
        #endregion

        #region Application Code
        /// <summary>
        /// Disposes the up-down, the unit label and the group through Dispose(true).
        /// </summary>
        public void Dispose()
        {
            // Take yourself off the Finailization queue 
            // to prevent finalization code for this object
            // from executing a second time.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Fixed-id form with no 4 mA parameter. The 4 mA id gets the END_OF_PARAMTER_IDs marker,
        /// so the span starts at 0. _bCheckForSelectedTrans stays false, so Refresh never changes
        /// these ids.
        /// </summary>
        public ViewUpDownTransScale(ParameterGroupId groupid, ProductId productid, ParameterId EventCompareParamId, ParameterId Value20mAParamId,
                                    ParameterId SetupUnitsParamId, ParameterId DisplayUnitsParamId) :
            base(groupid, productid)
        {
            this._EventCompareParamId = EventCompareParamId;             
            this._Value4mAParamId = ParameterId.END_OF_PARAMTER_IDs;        
            this._Value20mAParamId = Value20mAParamId;
            this._SetupUnitsParamId = SetupUnitsParamId;
            this._DisplayUnitsParamId = DisplayUnitsParamId;

        }

        /// <summary>
        /// Fixed-id form with both span ends given. As in the form above, the ids stay as passed
        /// for the life of the view.
        /// </summary>
        public ViewUpDownTransScale(ParameterGroupId groupid, ProductId productid, ParameterId EventCompareParamId, ParameterId Value4mAParamId,
                                    ParameterId Value20mAParamId, ParameterId SetupUnitsParamId, ParameterId DisplayUnitsParamId) :
            base(groupid, productid)
        {
            this._EventCompareParamId = EventCompareParamId;
            this._Value4mAParamId = Value4mAParamId;
            this._Value20mAParamId = Value20mAParamId;
            this._SetupUnitsParamId = SetupUnitsParamId;
            this._DisplayUnitsParamId = DisplayUnitsParamId;
        }

        /// <summary>
        /// Selector form. The span and unit ids are resolved now from the raw value of
        /// ParameterSelectedTransducer, and again on every Refresh, so a selection changed in
        /// another view is picked up on the next load.
        /// </summary>
        public ViewUpDownTransScale(ParameterGroupId    groupid,
                                    ProductId           productid,
                                    ParameterId         AdjustParameter,
                                    ParameterId         ParameterSelectedTransducer )
                   : base(groupid, productid)
        {
            this._EventCompareParamId = AdjustParameter;
            this._ParameterSelectedTransducer = ParameterSelectedTransducer;
            _bCheckForSelectedTrans = true;
            // Must run in the constructor so that all four ids are set before Create calls
            // NumberOfDecimalsForTenthPercent and bPercentToScaledUnit.
            SelectedTransducer(_ParameterSelectedTransducer);

        }

        /// <summary>
        /// Form without a selector. LOW_DEF_LEVEL_IGNORE_DELAY acts as a marker that
        /// SelectedTransducer treats as index 0, which gives the transducer 1 ids without reading
        /// any parameter.
        /// </summary>
        public ViewUpDownTransScale(ParameterGroupId groupid,
                                    ProductId productid,
                                    ParameterId AdjustParameter )
                   : base(groupid, productid)
        {
            this._EventCompareParamId = AdjustParameter;

            _ParameterSelectedTransducer = ParameterId.LOW_DEF_LEVEL_IGNORE_DELAY;
            _bCheckForSelectedTrans = true;
            SelectedTransducer(_ParameterSelectedTransducer);

        }


        /// <summary>
        /// Maps the selector's raw value to the four parameter ids. Raw 0, the marker id and any
        /// unlisted value all fall back to transducer 1. The two pulse cases have no 4 mA parameter
        /// and use the maximum-flow parameter as the upper end of the span.
        /// </summary>
        private void SelectedTransducer(ParameterId SelectedTransducer)
        {
            Int16 u16TransducerIndexNumber;

            // The marker id skips the parameter read and forces index 0.
            if( SelectedTransducer == ParameterId.LOW_DEF_LEVEL_IGNORE_DELAY )
                u16TransducerIndexNumber = 0;
            else
                FactoryProducts.GetParameterById(this.ProductId, SelectedTransducer).GetRawValueAs(out u16TransducerIndexNumber);

            // The case labels are raw selector values, not transducer numbers. Each case sets all
            // four ids, so no id from an earlier selection survives a change.
            switch (u16TransducerIndexNumber)
            {
                case 0:
                    _Value4mAParamId = ParameterId.TRANSUDCER_1_4mA_VALUE;
                    _Value20mAParamId = ParameterId.TRANSUDCER_1_20mA_VALUE;
                    _SetupUnitsParamId = ParameterId.TRANSUDCER_1_SETUP_UNITS;
                    _DisplayUnitsParamId = ParameterId.TRANSUDCER_1_DISPLAY_UNITS;
                    break;
                case 1141:
                    _Value4mAParamId = ParameterId.TRANSUDCER_1_4mA_VALUE;
                    _Value20mAParamId = ParameterId.TRANSUDCER_1_20mA_VALUE;
                    _SetupUnitsParamId = ParameterId.TRANSUDCER_1_SETUP_UNITS;
                    _DisplayUnitsParamId = ParameterId.TRANSUDCER_1_DISPLAY_UNITS;
                    break;

                case 1143:
                    _Value4mAParamId = ParameterId.TRANSUDCER_2_4mA_VALUE;
                    _Value20mAParamId = ParameterId.TRANSUDCER_2_20mA_VALUE;
                    _SetupUnitsParamId = ParameterId.TRANSUDCER_2_SETUP_UNITS;
                    _DisplayUnitsParamId = ParameterId.TRANSUDCER_2_DISPLAY_UNITS;
                    break;
                case 1145:
                    _Value4mAParamId = ParameterId.TRANSUDCER_3_4mA_VALUE;
                    _Value20mAParamId = ParameterId.TRANSUDCER_3_20mA_VALUE;
                    _SetupUnitsParamId = ParameterId.TRANSUDCER_3_SETUP_UNITS;
                    _DisplayUnitsParamId = ParameterId.TRANSUDCER_3_DISPLAY_UNITS;
                    break;
                case 1147:
                    _Value4mAParamId = ParameterId.TRANSUDCER_4_4mA_VALUE;
                    _Value20mAParamId = ParameterId.TRANSUDCER_4_20mA_VALUE;
                    _SetupUnitsParamId = ParameterId.TRANSUDCER_4_SETUP_UNITS;
                    _DisplayUnitsParamId = ParameterId.TRANSUDCER_4_DISPLAY_UNITS;
                    break;
                case 1149:
                    _Value4mAParamId = ParameterId.TRANSUDCER_5_4mA_VALUE;
                    _Value20mAParamId = ParameterId.TRANSUDCER_5_20mA_VALUE;
                    _SetupUnitsParamId = ParameterId.TRANSUDCER_5_SETUP_UNITS;
                    _DisplayUnitsParamId = ParameterId.TRANSUDCER_5_DISPLAY_UNITS;
                    break;
                case 1151:
                    _Value4mAParamId = ParameterId.TRANSUDCER_6_4mA_VALUE;
                    _Value20mAParamId = ParameterId.TRANSUDCER_6_20mA_VALUE;
                    _SetupUnitsParamId = ParameterId.TRANSUDCER_6_SETUP_UNITS;
                    _DisplayUnitsParamId = ParameterId.TRANSUDCER_6_DISPLAY_UNITS;
                    break;
                case 1186:
                    // END_OF_PARAMTER_IDs makes the span start at 0 for pulse outputs.
                    _Value4mAParamId = ParameterId.END_OF_PARAMTER_IDs;  
                    _Value20mAParamId = ParameterId.PULSE_1_f_MAX_FLOW;
                    _SetupUnitsParamId = ParameterId.PULSE_1_SETUP_UNITS;
                    _DisplayUnitsParamId = ParameterId.PULSE_1_DIPSLAY_UNITS;
                    break;
                case 1189:
                    _Value4mAParamId = ParameterId.END_OF_PARAMTER_IDs;  
                    _Value20mAParamId = ParameterId.PULSE_2_f_MAX_FLOW;
                    _SetupUnitsParamId = ParameterId.PULSE_2_SETUP_UNITS;
                    _DisplayUnitsParamId = ParameterId.PULSE_2_DIPSLAY_UNITS;
                    break;
                default:
                    _Value4mAParamId = ParameterId.TRANSUDCER_1_4mA_VALUE;
                    _Value20mAParamId = ParameterId.TRANSUDCER_1_20mA_VALUE;
                    _SetupUnitsParamId = ParameterId.TRANSUDCER_1_SETUP_UNITS;
                    _DisplayUnitsParamId = ParameterId.TRANSUDCER_1_DISPLAY_UNITS;
                    break;
            }
        }
  
        

        /// <summary>
        /// Returns how many decimal places the up-down shows, so that one tenth of a percent of the
        /// span stays visible. The span |upper − lower| in display units is divided by 1000, and
        /// the places are ceil(|log10|) of that result. A span of 100 gives log10(0.1) = −1, so 1
        /// place. A span of 5 gives log10(0.005) ≈ −2.3, so 3 places. Spans of 1000 or more, an
        /// empty span, or a failed conversion give 0.
        /// </summary>
        byte NumberOfDecimalsForTenthPercent()
        {
            float fValue20mA, fValue4mA;
            
            float fValue20mAunit,fValue4mAunit;
            float fValueChangePerTenthPercent;

            byte Digits =0;
            uint uSetupUnits, uDisplayUnits;

            Parameter parameterSetupUnits = FactoryProducts.GetParameterById(this.ProductId, _SetupUnitsParamId);
            Parameter parameterDisplayUnits = FactoryProducts.GetParameterById(this.ProductId, _DisplayUnitsParamId);
            
            // The CPIO product stores unit codes as single bytes, so they are read as byte and
            // widened. Other products store them as 32-bit values.
            if (this.ProductId == ProductId.CPIO)
            {
                // board cpio has different setup units data type 
                // Get exact units
                byte u8SetupU;
                parameterSetupUnits.GetRawValueAs(out u8SetupU);
                uSetupUnits = u8SetupU;
                // Get exact units
                byte u8DisplayUnits;
                parameterDisplayUnits.GetRawValueAs(out u8DisplayUnits);
                uDisplayUnits = u8DisplayUnits;

            }
            else
            {
                // Get exact units
                parameterSetupUnits.GetRawValueAs(out uSetupUnits);
                parameterDisplayUnits.GetRawValueAs(out uDisplayUnits);
            }

            // With no 4 mA parameter, the lower end is 0.
            if (_Value4mAParamId != ParameterId.END_OF_PARAMTER_IDs)
            {
                FactoryProducts.GetParameterById(this.ProductId, _Value4mAParamId).GetRawValueAs(out fValue4mA);
            }
            else
            {
                fValue4mA = 0;
            }
            // The span ends are read as raw float values in setup units.
            FactoryProducts.GetParameterById(this.ProductId, _Value20mAParamId).GetRawValueAs(out fValue20mA);

            // Convert all the above into the display units

            if (h_UnitConversion_u8Convert(uSetupUnits, uDisplayUnits, fValue4mA, out fValue4mAunit) &&
                h_UnitConversion_u8Convert(uSetupUnits, uDisplayUnits, fValue20mA, out fValue20mAunit))
                {
                    // Both ends pass through the same linear conversion, so a temperature offset
                    // cancels in the difference and only the scale factor affects the span. For
                    // example, 0 and 100 °C give 32 and 212 °F, a span of 180.
                    fValueChangePerTenthPercent = Math.Abs(fValue20mAunit - fValue4mAunit);
                    // The inequality check avoids log10(0), which is negative infinity.
                    if (fValue20mAunit != fValue4mAunit && fValueChangePerTenthPercent < 1000)
                    {
                        Digits = (byte)Math.Ceiling (Math.Abs((float)Math.Log10(fValueChangePerTenthPercent/1000)));
                    }
                }

            return Digits;
        }



        /// <summary>
        /// Builds the controls from top to bottom. The help label sits at y 20, and the up-down and
        /// unit label go 8 pixels below its bottom, so the help size must be set before they are
        /// placed. Range, decimal places and step are set before Refresh loads the value, and
        /// originals are recorded only after that load.
        /// </summary>
        public override Control Create()
        {
            #region Group Box
            _group = new GroupBox();
            // The caption is the resource string for the edited parameter's id. It is also part of
            // the Originals key, so two views with the same caption on one tab share one entry.
            _group.Text = FactoryResources.ResourceString(_EventCompareParamId.ToString());
            _group.AutoSize = true;
            // GrowAndShrink lets the group fit its children in both directions, because the height
            // of the help text varies with its content.
            _group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _group.Margin = new Padding(0);
            _group.Padding = new Padding(0);
            _group.Font = new Font("Arial", 10, FontStyle.Bold);
            // Hooked before Refresh runs. Refresh assigns _group.Enabled, and that raises this
            // event only when the value actually changes.
            _group.EnabledChanged += new EventHandler(GroupEnabledChanged);            

            #region Help Text
            _help = new Label();

            _help.Location = new Point(8, 20);
            _help.Text = FactoryResources.ResourceComment(_EventCompareParamId.ToString());
            _help.BackColor = Color.LightYellow;
            _help.BorderStyle = BorderStyle.FixedSingle;
            _help.Font = new Font("Arial", 8, FontStyle.Italic);
            _help.TextAlign = ContentAlignment.MiddleLeft;
            _help.Margin = new Padding(8,8,8,0);
            _help.Padding = new Padding(0);

            _help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);

            _help.Refresh(); // Resize help text
            _group.Controls.Add(_help);
            #endregion




            #region Update Control
            //Value
            _updown = new NumericUpDown();
            _updown.Size = new Size(120, 21);
            _updown.Location = new Point(8, _help.Bottom + 8);

            // When focus leaves, Validating snaps a typed value onto the step grid and into the
            // allowed range.
            _updown.Validating += new System.ComponentModel.CancelEventHandler(Validating);
            _updown.DecimalPlaces = (int)NumberOfDecimalsForTenthPercent();
            _updown.Font = new Font("Arial", 8, FontStyle.Regular);
            _updown.Margin = new Padding(0);
            _updown.Padding = new Padding(0);
            _group.Controls.Add(_updown);
            #endregion

            _label = new Label ();
            _label.Size = new Size(120, 21);
            // Placed beside the up-down at x 128, four pixels lower so the unit text lines up with
            // the number.
            _label.Location = new Point(128, _help.Bottom +8 +4);
            _label.Font = new Font("Arial", 8, FontStyle.Regular);
            _label.Margin = new Padding(0);
            _label.Padding = new Padding(0);
            
            // The scaled values for 0 and 1000 tenths of a percent are the two span ends. If the
            // 20 mA value is below the 4 mA value, the 1000 end is the smaller one, so the bounds
            // are swapped to keep Minimum below Maximum. With ends 100 and 0, the range becomes 0
            // to 100.
            if ((decimal)bPercentToScaledUnit(1000) < (decimal)bPercentToScaledUnit(0))
            {
                _updown.Minimum = (decimal)bPercentToScaledUnit(1000);
                _updown.Maximum = (decimal)bPercentToScaledUnit(0);
            }
            else
            {
                _updown.Minimum = (decimal)bPercentToScaledUnit(0);
                _updown.Maximum = (decimal)bPercentToScaledUnit(1000);
            }

            // decimal(5, 0, 0, false, 1) is 5 with a scale of 1, so the step is 0.5. Refresh
            // replaces it in the selector forms.
            _updown.Increment = new decimal(5, 0, 0, false, 1);

            _group.Controls.Add(_label);
            #endregion


            // The tab and label captions are taken from Verification at creation time. They must
            // be set before Refresh, because Refresh can raise GroupEnabledChanged, which builds
            // its key from them.
            _tabParent = Verification.currentTab.ToString();
            _labelParent = Verification.currentLabel.ToString();

            Refresh();

            // Runs after Refresh, so the recorded original is the value just loaded from the
            // parameter.
            PopulateOriginals(); 
            
            return (Control)(_group);
        }

#region Management of Original Values
        /// <summary>
        /// Tab and label names captured in Create. _labelParent is appended to _group.Text to form
        /// the innermost key.
        /// </summary>
        private string _tabParent;
        private string _labelParent;
        /// <summary>
        /// Stores this view's current value in Verification.Originals, nested by product name,
        /// group name, tab name, then caption plus label. Product and group names are resource
        /// strings of their ids. Missing levels are created on the way down. The leaf is only added
        /// when absent, so when the view is built again the first stored value is kept.
        /// </summary>
        private void PopulateOriginals()
        {
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(this.ProductId.ToString())))
            {
                if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(this.GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].ContainsKey(_tabParent))
                    {
                        if (!Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].ContainsKey(_group.Text+_labelParent))
                            Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + _labelParent, _updown.Value.ToString());
                    }
                    else
                    {
                        Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                        Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text+_labelParent, _updown.Value.ToString());
                    }
                }
                else
                {
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].Add(FactoryResources.ResourceString(this.GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text+_labelParent, _updown.Value.ToString());
                }
            }
            else
            {
                Verification.Originals.Add(FactoryResources.ResourceString(this.ProductId.ToString()), new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].Add(FactoryResources.ResourceString(this.GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text+_labelParent, _updown.Value.ToString());
            }

        }
        /// <summary>
        /// While the group is disabled, this reports the stored original value for the view's key
        /// to Verification.CFModTest. While it is enabled, it reports the current up-down value.
        /// Nothing is reported unless an entry exists, and on a first build no entry exists yet
        /// while Create's Refresh runs.
        /// </summary>
        private void GroupEnabledChanged(object sender, EventArgs e)
        {
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(this.ProductId.ToString())))
            {
                if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(this.GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].ContainsKey(_tabParent))
                    {
                        if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].ContainsKey(_group.Text+_labelParent))
                        {
                            if (!_group.Enabled)
                            {
                                // The key joins product, group, tab, and caption plus label with
                                // "|". ValueChanged uses the same form.
                                Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" +
                                        FactoryResources.ResourceString(this.GroupId.ToString()) + "|" +
                                        _tabParent + "|" + _group.Text+_labelParent,
                                        Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent][_group.Text + _labelParent],
                                        "", "");
                            }
                            else
                            {
                                Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" +
                                        FactoryResources.ResourceString(this.GroupId.ToString()) + "|" +
                                        _tabParent + "|" + _group.Text + _labelParent,
                                    _updown.Value.ToString(),
                                    "", "");
                            }
                        }
                    }
                }
            }
        }

#endregion

        /// <summary>
        /// Marks the wheel event handled so scrolling over the up-down does not step the value and
        /// write the parameter. The cast relies on WinForms passing HandledMouseEventArgs for wheel
        /// events.
        /// </summary>
        private void BlockMouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Truncates the value toward zero to a multiple of Increment, then clamps it to the range.
        /// With a step of 0.5, 3.7 / 0.5 = 7.4 truncates to 7, giving 3.5; −3.7 likewise gives
        /// −3.5. Assigning Value raises ValueChanged when the value differs, and that writes the
        /// parameter.
        /// </summary>
        private void Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decimal adjustedValue = ((int)(_updown.Value / _updown.Increment)) * _updown.Increment;
            if (adjustedValue > _updown.Maximum)
            {
                _updown.Value = _updown.Maximum;
            }
            else if (adjustedValue < _updown.Minimum)
            {
                _updown.Value = _updown.Minimum;
            }
            else
            {
                _updown.Value = adjustedValue;
            }
        }

        /// <summary>
        /// Detaches the handlers that Refresh and Create attach. Removing a newly built delegate
        /// works because delegates compare equal when they share a target and method.
        /// </summary>
        public override void Destroy()
        {
            _updown.ValueChanged -= new EventHandler(ValueChanged);
            _updown.LostFocus -= new EventHandler(LostFocus);
            _updown.MouseWheel -= new MouseEventHandler(BlockMouseWheel);
            _group.EnabledChanged -= new EventHandler(GroupEnabledChanged);
        }

        /// <summary>
        /// Reloads the control from the parameter. Handlers are detached first, so setting range,
        /// step and value here does not run ValueChanged and write back to the device. Attaching
        /// them again at the end, after detaching, keeps repeated refreshes from stacking duplicate
        /// handlers.
        /// </summary>
        public override void Refresh()
        {
            _updown.ValueChanged -= new EventHandler(ValueChanged);
            _updown.LostFocus -= new EventHandler(LostFocus);
            _updown.MouseWheel -= new MouseEventHandler(BlockMouseWheel);

            // Selector forms resolve the ids again and recompute range, places and step, because
            // the selection or the span ends may have changed since the last load.
            if (_bCheckForSelectedTrans == true)
            {
                SelectedTransducer(_ParameterSelectedTransducer);

                if ((decimal)bPercentToScaledUnit(1000) < (decimal)bPercentToScaledUnit(0))
                {
                    _updown.Minimum = (decimal)bPercentToScaledUnit(1000);
                    _updown.Maximum = (decimal)bPercentToScaledUnit(0);
                }
                else
                {
                    _updown.Minimum = (decimal)bPercentToScaledUnit(0);
                    _updown.Maximum = (decimal)bPercentToScaledUnit(1000);
                }


                _updown.DecimalPlaces = (int)NumberOfDecimalsForTenthPercent();

                // The step is the scaled size of one tenth of a percent, taken as the distance
                // between the values for 1 and 2. On a 0 to 200 psi span shown in psi, these are
                // 0.2 and 0.4, so the step is 0.2.
                if (bPercentToScaledUnit(1) < bPercentToScaledUnit(2))
                {
                    _updown.Increment = (decimal)(bPercentToScaledUnit(2) - bPercentToScaledUnit(1));
                }
                else
                {
                    _updown.Increment = (decimal)(bPercentToScaledUnit(1) - bPercentToScaledUnit(2));
                }

            }

            Parameter parmVal = FactoryProducts.GetParameterById(this.ProductId, this._EventCompareParamId);

            // The byte width of the parameter decides how its raw value maps to the shown number.
            // A width not listed leaves the up-down value as it was.
            switch (parmVal.TargetNoOfBytes)
             {
                // One-byte raw values count tenths of a percent of Differentce, the sum of the
                // magnitudes of the two span ends. Range and value are overwritten here, limiting
                // the input to 200 counts, or 20 percent. With ends 0 and 100, Differentce is 100,
                // Maximum is 20, and a raw 50 shows as 5.
                case 1:
                    byte u8CompareValue;
                    decimal Differentce;

                    parmVal.GetRawValueAs(out u8CompareValue);
                    Differentce = Math.Abs((decimal)bPercentToScaledUnit(1000)) + Math.Abs((decimal)bPercentToScaledUnit(0));


                    _updown.Minimum = 0;
                    _updown.Maximum = Differentce * (decimal).2;
                    _updown.Value = Differentce * (decimal)((float)u8CompareValue *.001);
                    break;
                // Two-byte raw values are tenths of a percent of the span. With ends 0 and 200, a
                // raw 250 shows as 50.
                case 2:
                    ushort value16b;
                    parmVal.GetRawValueAs(out value16b);
                    _updown.Value = (decimal)bPercentToScaledUnit((float) value16b);
                    break;
                // Four-byte raw values use the same mapping as two-byte ones.
                case 4:
                        UInt32 value32b;
                        float test;
                        parmVal.GetRawValueAs(out value32b);
                        test = bPercentToScaledUnit( (float) value32b);
                        _updown.Value = (decimal) test;
                    break;
            }

                // Follows the parameter's Enabled state. A change here raises GroupEnabledChanged.
                _group.Enabled = parmVal.Enabled;

            // Runs after any id change above, so the unit name matches the current display units
            // parameter.
            vSetSelectedUnitText();
            _updown.ValueChanged += new EventHandler(ValueChanged);
            _updown.LostFocus += new EventHandler(LostFocus);
            _updown.MouseWheel += new MouseEventHandler(BlockMouseWheel);
        }


        /// <summary>
        /// Rewrites the text from Value when focus leaves, so the box shows the number the control
        /// holds rather than any partial text typed.
        /// </summary>
        private void LostFocus(object sender, EventArgs e)
        {
            ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
        }
        #region SettingValue
        /// <summary>
        /// Writes the shown value back to the parameter in its raw form. It then calls
        /// Verification's parameter check and view refresh, and reports the new value through
        /// CFModTest under this view's key.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            Parameter parmVal = FactoryProducts.GetParameterById(this.ProductId, this._EventCompareParamId);

            switch (parmVal.TargetNoOfBytes)
            {
                // One-byte case. This inverts Refresh's mapping as percent = value / Differentce ×
                // 1000, with the stored byte limited to 0 to 200.
                case 1:
                    decimal maximum;
                    decimal minimum;
                    float percent;
                    byte originalValue;

                    parmVal.GetRawValueAs(out originalValue);


                    // Despite their names, maximum ends up as the sum of both magnitudes, which is
                    // the same Differentce used in Refresh, so a load and a write give the same
                    // count back.
                    minimum = Math.Abs((decimal)bPercentToScaledUnit(1000));
                    maximum = Math.Abs((decimal)bPercentToScaledUnit(0));
                    
                    maximum = minimum + maximum;

                    percent = (float)(_updown.Value / maximum)*1000;
                    float diff = originalValue - percent;
                    if (percent > 200)
                    {
                        parmVal.SetRawValueFrom((byte)(200));
                    }
                    else if (percent < 0)
                    {
                        parmVal.SetRawValueFrom((byte)(0));
                    }
                    else if (diff < 0 && diff > -1)
                    {
                        // A move smaller than one count would round back to the old raw value, so
                        // nudging by one makes every small step change the stored byte. With
                        // Differentce 100 and raw 50, a new value of 5.04 gives percent 50.4 and
                        // diff −0.4, so 51 is written.
                        parmVal.SetRawValueFrom((byte)(originalValue + 1));
                    }
                    else if (diff > 0 && diff < 1)
                    {
                        // The same nudge downward: percent 49.6 from raw 50 writes 49.
                        parmVal.SetRawValueFrom((byte)(originalValue - 1));
                    }
                    else
                    {
                        // Larger moves round half up. A percent equal to the old raw value also
                        // lands here and writes that value unchanged.
                        parmVal.SetRawValueFrom((byte)(percent + 0.5f));
                    }
                    break;
                // Two- and four-byte cases convert the shown value back to tenths of a percent.
                // Adding 0.5 before the cast truncates rounds half up for non-negative results, so
                // 249.6 stores 250.
                case 2:
                    ushort original;

                    parmVal.GetRawValueAs(out original);
                    parmVal.SetRawValueFrom((System.UInt16)(fScaledUnitsToPercent((float)_updown.Value) + 0.5));
                    break;
                case 4:

                    UInt32 uOrig32bit;
                    parmVal.GetRawValueAs(out uOrig32bit);
                    parmVal.SetRawValueFrom((UInt32)(fScaledUnitsToPercent((float)_updown.Value) + 0.5));
                    break;
            }

            PreviousNumericEditValue = _updown.Value;
            // Runs after the write, so the checks see the new raw value.
            Verification.VerifyAllParameters();
            Verification.RefreshAllViews(this);

            Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" +
                                FactoryResources.ResourceString(GroupId.ToString()) + "|" +
                                _tabParent + "|" + _group.Text+_labelParent,
                                _updown.Value.ToString(),
                                "","");
        }
        #endregion SettingValue
#region CleanupResources
        /// <summary>
        /// Called with true from Dispose(), this disposes the up-down, unit label and group. Called
        /// with false from the finalizer, it only marks the object disposed. The flag makes any
        /// second call do nothing.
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
		#endregion CleanupResources

        // Set label to the units now being used

        void vSetSelectedUnitText()
        {

            UInt32 uDisplayUnits;

            // Only the display units parameter is read. On CPIO it holds a byte code, and
            // elsewhere a 32-bit code.
            Parameter parmUnitType = FactoryProducts.GetParameterById(this.ProductId, _DisplayUnitsParamId);

            if (this.ProductId == ProductId.CPIO)
            {
                // board cpio has different setup units data type 
                // Get exact units
                byte u8SetupU;
                parmUnitType.GetRawValueAs(out u8SetupU);
                uDisplayUnits = u8SetupU;
            }
            else
            {
                // Get exact units
                parmUnitType.GetRawValueAs(out uDisplayUnits);
            }


            // Only codes 0 to 18 have names here. Any other code, including the larger volume and
            // flow codes the conversion table knows, leaves the label empty.
            switch (uDisplayUnits)
            {

                case PRESSURE_KPA:
                    _label.Text = "KPA";
                    break;
                case PRESSURE_PSI:
                    _label.Text = "PSI";
                    break;
                case PRESSURE_BAR:
                    _label.Text = "BAR";
                    break;
                case PRESSURE_inHG:
                    _label.Text = "inHG";
                    break;
                case PRESSURE_mmHG:
                    _label.Text = "mmHG";
                    break;
                case PRESSURE_FT_H20:
                    _label.Text = "Feet Of Water";
                    break;
                case PRESSURE_M_H20:
                    _label.Text = "Meters Of Water";
                    break;
                case DISTANCE_METERS:
                    _label.Text = "Meters";
                    break;
                case DISTANCE_FEET:
                    _label.Text = "Feet";
                    break;
                case TEMP_DEG_C:
                    _label.Text = "Celsius";
                    break;
                case TEMP_DEG_F:
                    _label.Text = "Fahrenheit";
                    break;
                case TEMP_KELVIN:
                    _label.Text = "Kelvin";
                    break;
                case FLOW_GPH:
                    _label.Text = "Gallons Per Hour";
                    break;
                case FLOW_GPM:
                    _label.Text = "Gallons Per Minute";
                    break;
                case FLOW_LPH:
                    _label.Text = "Liters Per Hour";
                    break;
                case FLOW_LPM:
                    _label.Text = "Liters Per Minute";
                    break;
                case VOLUME_GALS_US:
                    _label.Text = "US Gallons";
                    break;
                case VOLUME_GALS_IMP:
                    _label.Text = "Imperial Gallons";
                    break;
                case VOLUME_LITRERS:
                    _label.Text = "Liters";
                    break;

                default:
                    _label.Text = "";
                    break;
            }
        }



        #region Unit Conversion
        //declarations for unit conversions
        public struct st_CONVERSIONS
        { 
            /// <summary>
            /// Each row converts from u32CurrentUnit to u32NewUnit as new = old × fscale + fOffSet.
            /// The reverse direction is derived in h_UnitConversion_u8Convert rather than stored as
            /// its own row.
            /// </summary>
            public UInt32 u32CurrentUnit;
            public UInt32 u32NewUnit;
            public float fscale;
            public float fOffSet;
        } 

        /// <summary>
        /// One row per unit pair, in one direction only. Temperature rows carry offsets, so Celsius
        /// to Fahrenheit turns 100 into 100 × 1.8 + 32 = 212. Pairs across kinds, such as pressure
        /// to flow, have no row, so converting between them fails.
        /// </summary>
        public static st_CONVERSIONS[] CONVERSION_STRUCT_ARRAY = new st_CONVERSIONS[]
        {
            // y = mx + b
            
             new st_CONVERSIONS{
             u32CurrentUnit = PRESSURE_PSI,
             u32NewUnit=PRESSURE_KPA,
             fscale = 6.894757f,
             fOffSet = 0},
             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_PSI,
             u32NewUnit=PRESSURE_BAR,
             fscale = .06894757f,
             fOffSet = 0},
             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_PSI,
             u32NewUnit =PRESSURE_inHG,
             fscale = 2.03602f,
             fOffSet = 0},
             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_PSI,
             u32NewUnit=PRESSURE_mmHG ,
             fscale = 51.71484f,
             fOffSet = 0},
             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_PSI,
             u32NewUnit=PRESSURE_FT_H20,
             fscale = 2.3067f,
             fOffSet = 0},
             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_PSI,
             u32NewUnit=PRESSURE_M_H20,
             fscale = .7030889f,
             fOffSet = 0},

             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_KPA,
             u32NewUnit=PRESSURE_BAR,
             fscale = .01f,
             fOffSet = 0},

             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_KPA,
             u32NewUnit=PRESSURE_inHG,
             fscale = .295301f,
             fOffSet = 0},

             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_KPA,
             u32NewUnit=PRESSURE_mmHG,
             fscale = 7.500617f,
             fOffSet = 0},

             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_KPA,
             u32NewUnit=PRESSURE_FT_H20,
             fscale = .334562f,
             fOffSet = 0},

             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_KPA,
             u32NewUnit=PRESSURE_M_H20,
             fscale = .101968f,
             fOffSet = 0},
             

             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_BAR,
             u32NewUnit=PRESSURE_inHG,
             fscale = 29.5301f,
             fOffSet = 0},

             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_BAR,
             u32NewUnit=PRESSURE_mmHG,
             fscale = 750.0617f,
             fOffSet = 0},

             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_BAR,
             u32NewUnit=PRESSURE_FT_H20,
             fscale = 33.4562f,
             fOffSet = 0},

             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_BAR,
             u32NewUnit=PRESSURE_M_H20,
             fscale = 10.1968f,
             fOffSet = 0},
             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_inHG,
             u32NewUnit=PRESSURE_mmHG,
             fscale = 25.399904f,
             fOffSet = 0},

             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_inHG,
             u32NewUnit=PRESSURE_FT_H20,
             fscale = 1.133f,
             fOffSet = 0},

             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_inHG,
             u32NewUnit=PRESSURE_M_H20,
             fscale = .345325f,
             fOffSet = 0},

             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_mmHG,
             u32NewUnit=PRESSURE_FT_H20,
             fscale = .044605f,
             fOffSet = 0},

             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_mmHG,
             u32NewUnit=PRESSURE_M_H20,
             fscale = 0.0135951f,
             fOffSet = 0},

             new st_CONVERSIONS{
             u32CurrentUnit=PRESSURE_FT_H20,
             u32NewUnit=PRESSURE_M_H20,
             fscale = .3048f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=DISTANCE_FEET,
             u32NewUnit=DISTANCE_METERS,
             fscale = .3048f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=TEMP_DEG_C,
             u32NewUnit=TEMP_DEG_F,
             fscale = 1.8f,
             fOffSet = 32},

              new st_CONVERSIONS{
             u32CurrentUnit=TEMP_DEG_C,
             u32NewUnit=TEMP_KELVIN,
             fscale = 1f,
             fOffSet = 273.15f},

              new st_CONVERSIONS{
             u32CurrentUnit=TEMP_DEG_F,
             u32NewUnit=TEMP_KELVIN,
             fscale = .555555f,
             fOffSet = 255.372f},

              new st_CONVERSIONS{
             u32CurrentUnit=FLOW_GPH,
             u32NewUnit=FLOW_GPM,
             fscale = .01666667f,
             fOffSet = 0},
              new st_CONVERSIONS{
             u32CurrentUnit=FLOW_GPH,
             u32NewUnit=FLOW_LPH,
             fscale =3.78541f,
             fOffSet = 0},
              new st_CONVERSIONS{
             u32CurrentUnit=FLOW_GPH,
             u32NewUnit=FLOW_LPM,
             fscale = 0.0630902f,
             fOffSet = 0},
              new st_CONVERSIONS{
             u32CurrentUnit=FLOW_GPH,
             u32NewUnit=FLOW_BPM,
             fscale = 0.0003968f,
             fOffSet = 0},
              new st_CONVERSIONS{
             u32CurrentUnit=FLOW_GPH,
             u32NewUnit=FLOW_M3_M,
             fscale = 0.00006309f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=FLOW_GPM,
             u32NewUnit=FLOW_LPH,
             fscale = 227.125f,
             fOffSet = 0},
             new st_CONVERSIONS{
             u32CurrentUnit=FLOW_GPM,
             u32NewUnit=FLOW_LPM,
             fscale =3.78541f,
             fOffSet = 0},
              new st_CONVERSIONS{
             u32CurrentUnit=FLOW_GPM,
             u32NewUnit=FLOW_BPM,
             fscale = 0.02381f,
             fOffSet = 0},
              new st_CONVERSIONS{
             u32CurrentUnit=FLOW_GPM,
             u32NewUnit=FLOW_M3_M,
             fscale = 0.003785f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=FLOW_LPH,
             u32NewUnit=FLOW_LPM,
             fscale = .01666667f,
             fOffSet = 0},
              new st_CONVERSIONS{
             u32CurrentUnit=FLOW_LPH,
             u32NewUnit=FLOW_BPM,
             fscale = 0.0001048f,
             fOffSet = 0},
              new st_CONVERSIONS{
             u32CurrentUnit=FLOW_LPH,
             u32NewUnit=FLOW_M3_M,
             fscale = .00001667f,
             fOffSet = 0},


              new st_CONVERSIONS{
             u32CurrentUnit=FLOW_LPM,
             u32NewUnit=FLOW_BPM,
             fscale = 0.00629f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=FLOW_LPM,
             u32NewUnit=FLOW_M3_M,
             fscale = .001f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=FLOW_BPM,
             u32NewUnit=FLOW_M3_M,
             fscale = .159f,
             fOffSet = 0},


               new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US,
             u32NewUnit=VOLUME_GALS_IMP,
             fscale = 0.832674f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US,
             u32NewUnit=VOLUME_LITRERS,
             fscale = 3.78541f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US,
             u32NewUnit=VOLUME_GALS_US_x1000,
             fscale = .001f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US,
             u32NewUnit=VOLUME_GALS_US_xMILLION,
             fscale = .000001f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US,
             u32NewUnit=VOLUME_KILO_LITERS,
             fscale = .00378541f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US,
             u32NewUnit=VOLUME_MEGA_LITERS,
             fscale = .00000378541f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US,
             u32NewUnit=VOLUME_GALS_IMP_x1000,
             fscale = .000832674f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US,
             u32NewUnit=VOLUME_GALS_IMP_xMILLION,
             fscale = .000000832674f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US,
             u32NewUnit=VOLUME_BARRELS,
             fscale = .0238095f,
             fOffSet = 0},


              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_IMP,
             u32NewUnit=VOLUME_LITRERS,
             fscale = 4.54609f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_IMP,
             u32NewUnit=VOLUME_GALS_US_x1000,
             fscale = .0012009499f,
             fOffSet = 0},
              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_IMP,
             u32NewUnit=VOLUME_GALS_US_xMILLION,
             fscale = .0000012009499f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_IMP,
             u32NewUnit=VOLUME_KILO_LITERS,
             fscale = .00454609f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_IMP,
             u32NewUnit=VOLUME_MEGA_LITERS,
             fscale = .00000454609f,
             fOffSet = 0},
              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_IMP,
             u32NewUnit=VOLUME_GALS_IMP_x1000,
             fscale = .001f,
             fOffSet = 0},
              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_IMP,
             u32NewUnit=VOLUME_GALS_IMP_xMILLION,
             fscale = .000001f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_IMP,
             u32NewUnit=VOLUME_BARRELS,
             fscale = .028594045f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_LITRERS,
             u32NewUnit=VOLUME_GALS_US_x1000,
             fscale = .000264172f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_LITRERS,
             u32NewUnit=VOLUME_GALS_US_xMILLION,
             fscale = .0000002641720f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_LITRERS,
             u32NewUnit=VOLUME_KILO_LITERS,
             fscale = .001f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_LITRERS,
             u32NewUnit=VOLUME_MEGA_LITERS,
             fscale = .000001f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_LITRERS,
             u32NewUnit=VOLUME_GALS_IMP_x1000,
             fscale = .000219969f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_LITRERS,
             u32NewUnit=VOLUME_GALS_IMP_xMILLION,
             fscale = .000000219969f,
             fOffSet = 0},
              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_LITRERS,
             u32NewUnit=VOLUME_BARRELS,
             fscale = .0062898f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US_x1000,
             u32NewUnit=VOLUME_GALS_US_xMILLION,
             fscale = .001f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US_x1000,
             u32NewUnit=VOLUME_KILO_LITERS,
             fscale = 3.78541f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US_x1000,
             u32NewUnit=VOLUME_MEGA_LITERS,
             fscale = .00378541f,
             fOffSet = 0},
              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US_x1000,
             u32NewUnit=VOLUME_GALS_IMP_x1000,
             fscale = .832674f,
             fOffSet = 0},
              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US_x1000,
             u32NewUnit=VOLUME_GALS_IMP_xMILLION,
             fscale = .000832674f,
             fOffSet = 0},
              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US_x1000,
             u32NewUnit=VOLUME_BARRELS,
             fscale =23.809523f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US_xMILLION,
             u32NewUnit=VOLUME_KILO_LITERS,
             fscale =3785.41f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US_xMILLION,
             u32NewUnit=VOLUME_MEGA_LITERS,
             fscale = 3.78541f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US_xMILLION,
             u32NewUnit=VOLUME_GALS_IMP_x1000,
             fscale =832.674f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US_xMILLION,
             u32NewUnit=VOLUME_GALS_IMP_xMILLION,
             fscale = .832674f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_US_xMILLION,
             u32NewUnit=VOLUME_BARRELS,
             fscale =23809.523f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_KILO_LITERS,
             u32NewUnit=VOLUME_MEGA_LITERS,
             fscale =.001f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_KILO_LITERS,
             u32NewUnit=VOLUME_GALS_IMP_x1000,
             fscale =.219969f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_KILO_LITERS,
             u32NewUnit=VOLUME_GALS_IMP_xMILLION,
             fscale =.000219969f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_KILO_LITERS,
             u32NewUnit=VOLUME_BARRELS,
             fscale =6.28981f,
             fOffSet = 0},
              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_MEGA_LITERS,
             u32NewUnit=VOLUME_GALS_IMP_x1000,
             fscale =219.969f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_MEGA_LITERS,
             u32NewUnit=VOLUME_GALS_IMP_xMILLION,
             fscale =.219969f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_MEGA_LITERS,
             u32NewUnit=VOLUME_BARRELS,
             fscale =6289.81f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_IMP_x1000,
             u32NewUnit=VOLUME_GALS_IMP_xMILLION,
             fscale =.001f,
             fOffSet = 0},

              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_IMP_x1000,
             u32NewUnit=VOLUME_BARRELS,
             fscale =28.594046f,
             fOffSet = 0},


              new st_CONVERSIONS{
             u32CurrentUnit=VOLUME_GALS_IMP_xMILLION,
             u32NewUnit=VOLUME_BARRELS,
             fscale =28594.045f,
             fOffSet = 0},
        };

        /// <summary>
        /// Converts fValue between two unit codes. Equal codes return the value unchanged.
        /// Otherwise the table is searched for the pair as stored, which applies scale then offset,
        /// or reversed, which applies (value − offset) / scale. Reversing Celsius to Fahrenheit,
        /// 212 × (1 / 1.8) − 32 / 1.8 = 117.78 − 17.78 = 100. If no row matches, it returns false
        /// and sets the output to 0.
        /// </summary>
        private Boolean h_UnitConversion_u8Convert( UInt32 u32CurrentUnit, UInt32 u32NewUnit, float fValue, out float pfNewValue )
        {

            bool bFound=false;
            pfNewValue = 0;

            // No conversion on same unit
            if (u32NewUnit == u32CurrentUnit)
            {
                pfNewValue = fValue;
                bFound = true;
            }


            // The scan covers the whole table even after a match, so if two rows matched, the
            // later one would decide. A byte index is enough only while the table has fewer than
            // 256 rows.
            for (byte i=0; i<CONVERSION_STRUCT_ARRAY.Length; i++)
            {
                if ((u32CurrentUnit == CONVERSION_STRUCT_ARRAY[i].u32CurrentUnit) &&
                    (u32NewUnit == CONVERSION_STRUCT_ARRAY[i].u32NewUnit))
                {
                    pfNewValue = (fValue * CONVERSION_STRUCT_ARRAY[i].fscale) + CONVERSION_STRUCT_ARRAY[i].fOffSet;
                    bFound = true;
                }


                if ((u32CurrentUnit == CONVERSION_STRUCT_ARRAY[i].u32NewUnit) &&
                    (u32NewUnit == CONVERSION_STRUCT_ARRAY[i].u32CurrentUnit))
                {
                    pfNewValue = (fValue * (1/CONVERSION_STRUCT_ARRAY[i].fscale)) - (CONVERSION_STRUCT_ARRAY[i].fOffSet/CONVERSION_STRUCT_ARRAY[i].fscale);
                    bFound = true;
                }
            }
            return bFound;
        }

        /// <summary>
        /// Reports only whether h_UnitConversion_u8Convert would succeed for the pair, using the
        /// same equal-unit test and two-direction table search. It is static, so it needs no view
        /// instance.
        /// </summary>
        public static Boolean h_UnitConversion_u8ValidConversion(UInt32 u32CurrentUnit, UInt32 u32NewUnit)
        {

            bool bValidConversion = false;

            // No conversion on same unit
            if (u32NewUnit == u32CurrentUnit)
            {
                bValidConversion = true;
            }


            for (byte i = 0; i < CONVERSION_STRUCT_ARRAY.Length; i++)
            {
                if ((u32CurrentUnit == CONVERSION_STRUCT_ARRAY[i].u32CurrentUnit) &&
                    (u32NewUnit == CONVERSION_STRUCT_ARRAY[i].u32NewUnit))
                {
                    bValidConversion = true;
                }


                if ((u32CurrentUnit == CONVERSION_STRUCT_ARRAY[i].u32NewUnit) &&
                    (u32NewUnit == CONVERSION_STRUCT_ARRAY[i].u32CurrentUnit))
                {
                    bValidConversion = true;
                }
            }
            return bValidConversion;
        }

        /// <summary>
        /// Turns a position in tenths of a percent into a display value by interpolating between
        /// the span ends in setup units, then converting to display units. With ends 0 and 200 psi
        /// and kPa for display, 250 gives 0 + 0.25 × 200 = 50 psi, then 50 × 6.894757 ≈ 344.7 kPa.
        /// </summary>
        float bPercentToScaledUnit(float fInValue)
        {
            float returnValue;
            float fValue4mA;
            
            float fValue20mA;

            UInt32 uSetupUnits, uDisplayUnits;

            float fValue4mAunit;

            if (this._Value4mAParamId != ParameterId.END_OF_PARAMTER_IDs)
            {
                FactoryProducts.GetParameterById(this.ProductId, _Value4mAParamId).GetRawValueAs(out fValue4mA);
            }
            else
            {
                fValue4mA = 0;
            }

            // The upper end is always read. For the pulse selections it comes from the
            // maximum-flow parameter.
            FactoryProducts.GetParameterById(this.ProductId, this._Value20mAParamId).GetRawValueAs(out fValue20mA);

            Parameter parameterSetupUnits = FactoryProducts.GetParameterById(this.ProductId, this._SetupUnitsParamId);
            Parameter parameterDisplayUnits = FactoryProducts.GetParameterById(this.ProductId, this._DisplayUnitsParamId);

            # region cpio
            // As in the other readers, CPIO stores both unit codes as bytes, so each is read as a
            // byte and widened.
            if (this.ProductId == ProductId.CPIO)
            {
                // board cpio has different setup units data type 
                // Get exact units
                byte val;
                parameterSetupUnits.GetRawValueAs(out val);
                uSetupUnits = val;
            }
            else
            {
                // Get exact units
                parameterSetupUnits.GetRawValueAs(out uSetupUnits);
            }
            #endregion cpio

            if (this.ProductId == ProductId.CPIO)
            {
                byte u8Value;
                parameterDisplayUnits.GetRawValueAs(out u8Value);
                uDisplayUnits = u8Value;
            }
            else
            {
                parameterDisplayUnits.GetRawValueAs(out uDisplayUnits);
            }

            // Nothing clamps the input, so values outside 0 to 1000 extrapolate past the span
            // ends.
            fValue4mAunit = fValue4mA + (fInValue / 1000) * (fValue20mA - fValue4mA);


            // If the units cannot be converted, a message is shown and the display units parameter
            // is set to the setup code, so later calls convert one to one. Verification then
            // refreshes the views, and this call returns 0, the value the failed conversion left
            // in its output.
            if (!h_UnitConversion_u8Convert(uSetupUnits, uDisplayUnits, fValue4mAunit, out returnValue))
            {
                MessageBox.Show("Can not convert between the setup units and the display units.", "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                       
                Parameter parameterUnits = FactoryProducts.GetParameterById(this.ProductId, this._DisplayUnitsParamId);

                # region cpio
                // The code is written back in the same width it was read in: a byte on CPIO and a
                // 32-bit value elsewhere.
                if (this.ProductId == ProductId.CPIO)
                {
                    // board cpio has different setup units data type 

                    parameterUnits.SetRawValueFrom((byte)uSetupUnits);   

                }
                else
                {
                    parameterUnits.SetRawValueFrom(uSetupUnits);
                }
                #endregion cpio

                Verification.RefreshAllViews(this);
            }
            
            return returnValue;
        }

        /// <summary>
        /// Inverse of bPercentToScaledUnit. It converts the shown value from display units back to
        /// setup units, then places it on the span as 1000 × (value − lower) / (upper − lower). On
        /// a 0 to 200 psi span, 344.7 kPa becomes 50 psi and then 250.
        /// </summary>
        float fScaledUnitsToPercent(float fInValue)
        {
            float fUnitOutput3;
            float fValue20mA,fValue4mA;

            if (this._Value4mAParamId != ParameterId.END_OF_PARAMTER_IDs)
            {
                FactoryProducts.GetParameterById(this.ProductId, _Value4mAParamId).GetRawValueAs(out fValue4mA);
            }
            else
            {
                fValue4mA = 0;
            }
            FactoryProducts.GetParameterById(this.ProductId, this._Value20mAParamId).GetRawValueAs(out fValue20mA);

            Parameter parameterSetupUnits = FactoryProducts.GetParameterById(this.ProductId, this._SetupUnitsParamId);
            Parameter parameterDisplayUnits = FactoryProducts.GetParameterById(this.ProductId, this._DisplayUnitsParamId);
            UInt32 uSetupUnits;
            UInt32 uDisplayUnits;

            # region cpio
            if (this.ProductId == ProductId.CPIO)
            {
                // board cpio has different setup units data type 
                // Get exact units
                byte val;
                byte val2;
                parameterSetupUnits.GetRawValueAs(out val);
                uSetupUnits = val;

                parameterDisplayUnits.GetRawValueAs(out val2);
                uDisplayUnits = val2;

            }
            else
            {
                // Get exact units
                parameterSetupUnits.GetRawValueAs(out uSetupUnits);
                parameterDisplayUnits.GetRawValueAs(out uDisplayUnits);
            }
            #endregion cpio

            // The arguments run display units first and setup units second, the reverse of
            // bPercentToScaledUnit. On failure the same units reset runs, and the formula below
            // still uses the 0 that the conversion wrote.
            if (!h_UnitConversion_u8Convert(uDisplayUnits, uSetupUnits, fInValue, out fUnitOutput3))
            {
                MessageBox.Show("Can not convert between the setup units and the display units.",
                                "Unit Conversion Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                Parameter parameterUnits = FactoryProducts.GetParameterById(this.ProductId, this._DisplayUnitsParamId);


                # region cpio
                if (this.ProductId == ProductId.CPIO)
                {
                    // board cpio has different setup units data type 

                    parameterUnits.SetRawValueFrom((byte)uSetupUnits);

                }
                else
                {

                    parameterUnits.SetRawValueFrom(uSetupUnits); 
                }
                #endregion cpio

                Verification.RefreshAllViews(this);
            }
            
                return (float)(1000 * (fUnitOutput3 - fValue4mA) / (fValue20mA - fValue4mA));
        }


        #endregion Unit Conversion

        #endregion Application Code

    }
}
