/*
 * Builds the CP600 product's settings screens by constructing view objects one at a time and
 * passing each to ViewAdd, with ProductId.CP600 on every call. The calls are grouped so each
 * ViewTab is followed by the bold headings and controls listed under it. There are ten tabs across
 * six parameter groups: layout, throttling, timers, regional, system and support. Drop-down
 * controls pair an array of option keys with an array of byte values. Other controls bind one or
 * more ParameterId values or, for the about view, none. System.Drawing is imported for the
 * FontStyle and Color arguments.
 */
using System.Drawing;

namespace SolsaTia
{
    public static partial class FactoryViews
    {
        /// <summary>
        /// Takes no input and returns nothing; its only effect is the sequence of ViewAdd calls. It
        /// is private, so only other members of the static FactoryViews class can call it. Calling
        /// it twice would pass a second, identical set of views to ViewAdd. New controls keep their
        /// place in the sequence only if they are inserted beside the tab and heading they belong
        /// to, and they need the same group argument as their neighbours.
        /// </summary>
        private static void SetupCP600()
        {
            // Layout tab
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, "LABEL_TAB_GAUGES_LAYOUT"));

            // Layout tab - page 1
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, "LABEL_LAYOUT_GAUGE_PAGE_1", 2f, FontStyle.Bold));
            // Each page heading is followed by four ViewGaugeLayout entries whose parameter
            // suffixes run UL, UR, LL, LR. Only the page number in the ParameterId changes between
            // pages.
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_LAYOUT_1_UL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_LAYOUT_1_UR));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_LAYOUT_1_LL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_LAYOUT_1_LR));

            // Layout tab - page 2
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, "LABEL_LAYOUT_GAUGE_PAGE_2", 2f, FontStyle.Bold));
            // Same four-entry pattern as page 1, bound to the GAUGE_LAYOUT_2 parameters.
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_LAYOUT_2_UL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_LAYOUT_2_UR));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_LAYOUT_2_LL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_LAYOUT_2_LR));

            // Layout tab - page 3
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, "LABEL_LAYOUT_GAUGE_PAGE_3", 2f, FontStyle.Bold));
            // Same four-entry pattern, bound to the GAUGE_LAYOUT_3 parameters.
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_LAYOUT_3_UL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_LAYOUT_3_UR));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_LAYOUT_3_LL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_LAYOUT_3_LR));

            // Layout tab - page 4
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, "LABEL_LAYOUT_GAUGE_PAGE_4", 2f, FontStyle.Bold));
            // Last of the four gauge pages, so sixteen ViewGaugeLayout entries are added to the
            // layout group in all.
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_LAYOUT_4_UL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_LAYOUT_4_UR));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_LAYOUT_4_LL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_LAYOUT_4_LR));

            // Layout tab
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, "LABEL_TAB_GAUGES_OPTIONS"));

            // Layout tab - gauge control
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, "LABEL_LAYOUT_GAUGE_ADJUSTMENT", 2f, FontStyle.Bold));
            // The option keys and byte values line up by position, with OPTION_OFF at 0 and
            // OPTION_ON at 1. This is the same pairing used by the beep and PIN switches further
            // down.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_LAYOUT_ADJUST_ENABLE,
                new string[] { 
                    "OPTION_OFF"
                    ,"OPTION_ON"},
                new byte[]{ 0 
                    ,1}));

            // Layout tab - gauge control
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, "LABEL_LAYOUT_GAUGE_FULLSCALE", 2f, FontStyle.Bold));
            // Ten option keys match ten byte values, 0 through 9, listed in the same order. The
            // values are positions in the list, not the numbers written in the keys. For example,
            // the sixth entry, OPTION_TACHOMETER_5000, has value 5. After 5000 the keys rise in
            // steps of 1000 rather than 500.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_TACHOMETER_FULLSCALE,
                new string[] { 
                    "OPTION_TACHOMETER_2500", 
                    "OPTION_TACHOMETER_3000", 
                    "OPTION_TACHOMETER_3500", 
                    "OPTION_TACHOMETER_4000",
                    "OPTION_TACHOMETER_4500", 
                    "OPTION_TACHOMETER_5000", 
                    "OPTION_TACHOMETER_6000", 
                    "OPTION_TACHOMETER_7000",
                    "OPTION_TACHOMETER_8000", 
                    "OPTION_TACHOMETER_9000"},
                new byte[]{ 0, 
                    1, 
                    2, 
                    3,
                    4, 
                    5, 
                    6, 
                    7,
                    8, 
                    9}));
            // Two entries sharing the same gauge options heading as the tachometer list, with
            // values 0 and 1.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_LAYOUT, ProductId.CP600, ParameterId.GAUGE_VOLTMETER_FULLSCALE,
                new string[] { 
                    "OPTION_VOLTMETER_12"
                    ,"OPTION_VOLTMETER_24"},
                new byte[]{ 0
                    ,1}));

            // Tab #2
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_THROTTLING, ProductId.CP600, "LABEL_TAB_THROTTLE_REQUEST"));

            // Tab #2 - Control
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_THROTTLING, ProductId.CP600, "LABEL_THROTTLE_REQUEST", 2f, FontStyle.Bold));
            // Five ViewUpDown controls follow with the same 10.0M argument and the "UNITS_RPM"
            // unit key. This is the shorter constructor form, without the two extra decimals
            // passed on the rotary and switch increment controls.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP600, ParameterId.THROTTLE_REQUEST_MIN_SPEED, 10.0M, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP600, ParameterId.THROTTLE_REQUEST_IDLE_SPEED, 10.0M, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP600, ParameterId.THROTTLE_REQUEST_INTERMEDIATE_SPEED, 10.0M, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP600, ParameterId.THROTTLE_REQUEST_RUN_SPEED, 10.0M, "UNITS_RPM"));
            // Last of the five speed controls under LABEL_THROTTLE_REQUEST, ending the first
            // throttling tab.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP600, ParameterId.THROTTLE_REQUEST_MAX_SPEED, 10.0M, "UNITS_RPM"));

            // Tab #3
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_THROTTLING, ProductId.CP600, "LABEL_TAB_THROTTLE_CONTROL"));

            // Tab #3 - Rocker switches
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_THROTTLING, ProductId.CP600, "LABEL_THROTTLE_CONTROL", 2f, FontStyle.Bold));
            // Unlike the other drop-downs in this method, the byte values here start at 1, not 0,
            // so the two keys map to 1 and 2. Any new entry must keep a value distinct from these.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_THROTTLING, ProductId.CP600, ParameterId.THROTTLE_SWITCH_TYPE,
                new string[] { 
                    "OPTION_THROTTLE_SWITCH_TYPE_1"
                    ,"OPTION_THROTTLE_SWITCH_TYPE_2"},
                new byte[]{ 
                    1
                    ,2}));
            // Passes three decimals, 1.0M, 1.0M and 250.0M, before the unit key, unlike the
            // single-decimal ViewUpDown calls elsewhere.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP600, ParameterId.THROTTLE_SWITCH_SPEED_INCREMENT, 1.0M, 1.0M, 250.0M, "UNITS_RPM"));

            // Tab #3 - Rotary switches
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP600, ParameterId.THROTTLE_ROTARY_SPEED_INCREMENT, 1.0M, 1.0M, 250.0M, "UNITS_RPM"));

            // Tab #4
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_TIMERS, ProductId.CP600, "LABEL_TAB_SERVICE_TIMERS"));

            // Tab #4 - Timers
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_TIMERS, ProductId.CP600, "LABEL_SERVICE_TIMERS", 2f, FontStyle.Bold));
            // Each ViewServiceTimer binds three parameters that share one numeric suffix: text,
            // interval and remaining. Sixteen timers follow, numbered 01 to 16, and a mismatched
            // suffix would tie one timer's text to another's counters.
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP600, ParameterId.SERVICE_TIMERS_TEXT_01, ParameterId.SERVICE_TIMERS_INTERVAL_01, ParameterId.SERVICE_TIMERS_REMAINING_01));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP600, ParameterId.SERVICE_TIMERS_TEXT_02, ParameterId.SERVICE_TIMERS_INTERVAL_02, ParameterId.SERVICE_TIMERS_REMAINING_02));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP600, ParameterId.SERVICE_TIMERS_TEXT_03, ParameterId.SERVICE_TIMERS_INTERVAL_03, ParameterId.SERVICE_TIMERS_REMAINING_03));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP600, ParameterId.SERVICE_TIMERS_TEXT_04, ParameterId.SERVICE_TIMERS_INTERVAL_04, ParameterId.SERVICE_TIMERS_REMAINING_04));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP600, ParameterId.SERVICE_TIMERS_TEXT_05, ParameterId.SERVICE_TIMERS_INTERVAL_05, ParameterId.SERVICE_TIMERS_REMAINING_05));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP600, ParameterId.SERVICE_TIMERS_TEXT_06, ParameterId.SERVICE_TIMERS_INTERVAL_06, ParameterId.SERVICE_TIMERS_REMAINING_06));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP600, ParameterId.SERVICE_TIMERS_TEXT_07, ParameterId.SERVICE_TIMERS_INTERVAL_07, ParameterId.SERVICE_TIMERS_REMAINING_07));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP600, ParameterId.SERVICE_TIMERS_TEXT_08, ParameterId.SERVICE_TIMERS_INTERVAL_08, ParameterId.SERVICE_TIMERS_REMAINING_08));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP600, ParameterId.SERVICE_TIMERS_TEXT_09, ParameterId.SERVICE_TIMERS_INTERVAL_09, ParameterId.SERVICE_TIMERS_REMAINING_09));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP600, ParameterId.SERVICE_TIMERS_TEXT_10, ParameterId.SERVICE_TIMERS_INTERVAL_10, ParameterId.SERVICE_TIMERS_REMAINING_10));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP600, ParameterId.SERVICE_TIMERS_TEXT_11, ParameterId.SERVICE_TIMERS_INTERVAL_11, ParameterId.SERVICE_TIMERS_REMAINING_11));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP600, ParameterId.SERVICE_TIMERS_TEXT_12, ParameterId.SERVICE_TIMERS_INTERVAL_12, ParameterId.SERVICE_TIMERS_REMAINING_12));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP600, ParameterId.SERVICE_TIMERS_TEXT_13, ParameterId.SERVICE_TIMERS_INTERVAL_13, ParameterId.SERVICE_TIMERS_REMAINING_13));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP600, ParameterId.SERVICE_TIMERS_TEXT_14, ParameterId.SERVICE_TIMERS_INTERVAL_14, ParameterId.SERVICE_TIMERS_REMAINING_14));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP600, ParameterId.SERVICE_TIMERS_TEXT_15, ParameterId.SERVICE_TIMERS_INTERVAL_15, ParameterId.SERVICE_TIMERS_REMAINING_15));
            // Sixteenth and last timer entry; the timers tab has no other controls.
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP600, ParameterId.SERVICE_TIMERS_TEXT_16, ParameterId.SERVICE_TIMERS_INTERVAL_16, ParameterId.SERVICE_TIMERS_REMAINING_16));

            // Tab #5
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_REGIONAL, ProductId.CP600, "LABEL_TAB_REGIONAL"));

            // Tab #5 - Regional information
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_REGIONAL, ProductId.CP600, "LABEL_REGIONAL", 2f, FontStyle.Bold));
            // Eleven language keys match byte values 0 through 10 in order, so
            // OPTION_LANGUAGE_ENGLISH is 0 and OPTION_LANGUAGE_TURKISH is 10. Appending a language
            // means adding both a key and the next value, 11.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP600, ParameterId.SYSTEM_REGIONAL_LANGUAGE,
                new string[] { 
                    "OPTION_LANGUAGE_ENGLISH", 
                    "OPTION_LANGUAGE_SWEDISH", 
                    "OPTION_LANGUAGE_FRENCH", 
                    "OPTION_LANGUAGE_GERMAN",
                    "OPTION_LANGUAGE_SPANISH", 
                    "OPTION_LANGUAGE_ITALIAN", 
                    "OPTION_LANGUAGE_DUTCH", 
                    "OPTION_LANGUAGE_PORTUGESE",
                    "OPTION_LANGUAGE_INDONESIAN", 
                    "OPTION_LANGUAGE_RUSSIAN", 
                    "OPTION_LANGUAGE_TURKISH"},
                new byte[]{ 0, 
                    1, 
                    2, 
                    3,
                    4, 
                    5, 
                    6, 
                    7,
                    8, 
                    9,
                    10}));
            // Three keys with values 0, 1 and 2, in the order nautical, miles, kilometers.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP600, ParameterId.SYSTEM_REGIONAL_DISTANCE,
                new string[] { 
                    "OPTION_DISTANCE_NAUTICAL"
                    ,"OPTION_DISTANCE_MILES"
                    ,"OPTION_DISTANCE_KILOMETERS"},
                new byte[]{ 0 
                    ,1
                    ,2}));
            // Pressure options in the order kPa, psi, bar, numbered 0 to 2.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP600, ParameterId.SYSTEM_REGIONAL_PRESSURE,
                new string[] { 
                    "OPTION_PRESSURE_KPA"
                    ,"OPTION_PRESSURE_PSI"
                    ,"OPTION_PRESSURE_BAR"},
                new byte[]{ 0
                    ,1
                    ,2}));
            // Volume options: liters as 0, gallons as 1, imperial gallons as 2.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP600, ParameterId.SYSTEM_REGIONAL_VOLUME,
                new string[] { 
                    "OPTION_VOLUME_LITERS"
                    ,"OPTION_VOLUME_GALLONS"
                    ,"OPTION_VOLUME_IMPERIALGALLONS"},
                new byte[]{ 0
                    ,1
                    ,2}));
            // Two temperature options, valued 0 and 1; this is the last control on the regional
            // tab.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP600, ParameterId.SYSTEM_REGIONAL_TEMPERATURE,
                new string[] { 
                    "OPTION_TEMPERATURE_CELSIUS"
                    ,"OPTION_TEMPERATURE_FARENHEIT"},
                new byte[]{ 0
                    ,1}));

            // Tab #6
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, "LABEL_TAB_SYSTEM_SPLASHSCREEN"));

            // Tab #6 - Splash Screen
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, "LABEL_SYSTEM_SPLASHSCREEN", 2f, FontStyle.Bold));
            // The splash screen tab holds one ViewBitmap bound to SYSTEM_SPLASHSCREEN, constructed
            // with the boolean argument false.
            ViewAdd(new ViewBitmap(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, ParameterId.SYSTEM_SPLASHSCREEN, false));

            // Tab #7
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, "LABEL_TAB_SYSTEM_OPTIONS"));

            // Tab #7 - System Options
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, "LABEL_SYSTEM_OPTIONS", 2f, FontStyle.Bold));
            // On/off switch using the same 0 and 1 values as the other off/on drop-downs in this
            // method.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, ParameterId.SYSTEM_BUTTON_BEEP_ENABLE,
                new string[] {
                    "OPTION_OFF",
                    "OPTION_ON"},
                new byte[] {
                    0,
                    1}));
            // Added directly before the PIN entry view, so the enable switch and the four PIN key
            // parameters sit together on the system options tab.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, ParameterId.SYSTEM_PIN_ENABLE,
                new string[] {
                    "OPTION_OFF",
                    "OPTION_ON"},
                new byte[] {
                    0,
                    1}));
            // One ViewPassword binds four separate parameters, KEY1 to KEY4, plus the
            // "OPTION_PIN_ENTRY" key. It passes them in that order, and the order must follow the
            // key numbering.
            ViewAdd(new ViewPassword(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, ParameterId.SYSTEM_PIN_KEY1, ParameterId.SYSTEM_PIN_KEY2, ParameterId.SYSTEM_PIN_KEY3, ParameterId.SYSTEM_PIN_KEY4, "OPTION_PIN_ENTRY"));
            // Although its ParameterId starts with THROTTLE, this control is registered with
            // GROUP_SYSTEM, matching its neighbours on the system options tab. Moving it to a
            // throttling tab would mean changing the group argument too.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, ParameterId.THROTTLE_REQUEST_MINMAX_ENABLE,
                new string[] { 
                    "OPTION_DISABLED"
                    ,"OPTION_ENABLED"},
                new byte[]{ 0 
                    ,1}));
            // Uses the disabled/enabled keys rather than off/on, and it is placed before the J1939
            // heading added on the next call.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, ParameterId.SYSTEM_J1939_CLEAR_ERROR_CODES,
                new string[] { 
                    "OPTION_DISABLED"
                    ,"OPTION_ENABLED"},
                new byte[]{ 0 
                    ,1}));
            // The heading is added part way through the tab, so the two drop-downs after it appear
            // under it, while the error code control before it does not.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, "LABEL_SYSTEM_J1939", 2f, FontStyle.Bold));
            // Two alarm filter keys, show all and show source, valued 0 and 1.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, ParameterId.SYSTEM_J1939_ALARM_FILTER,
                new string[] { 
                    "OPTION_ALARM_SHOWALL"
                    ,"OPTION_ALARM_SHOWSOURCE"},
                new byte[] {
                    0,
                    1}));
            // Three SPN version keys numbered 0 to 2, so each value is one less than the digit in
            // its key.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, ParameterId.SYSTEM_J1939_SPN_VERSION,
                new string[] {
                    "OPTION_SPN_VERSION_1",
                    "OPTION_SPN_VERSION_2",
                    "OPTION_SPN_VERSION_3"},
                new byte[] {
                    0,
                    1,
                    2}));

            // Tab #8
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, "LABEL_TAB_SYSTEM_ADDRESSING"));

            // Tab #8 - J1939 Addressing
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, "LABEL_SYSTEM_ADDRESSING", 2f, FontStyle.Bold));
            // ViewInstructions takes a text key and two System.Drawing colours, white then maroon,
            // instead of a parameter, and it is added ahead of the address controls.
            ViewAdd(new ViewInstructions(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, "LABEL_SYSTEM_ADDRESS_WARNING", Color.White, Color.Maroon));
            // The address controls pass an empty unit key, where the speed controls pass
            // "UNITS_RPM".
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT, 1.0M, ""));
            // Same form as the product address control: step argument 1.0M and an empty unit key.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, ParameterId.SYSTEM_ADDRESS_J1939_ENGINE, 1.0M, ""));
            // Unlike the other addresses on this tab, this one uses ViewTimer with three decimals,
            // 0, 255 and 254, in that order, plus the extra key
            // "OPTION_DISABLE_THROTTLE_SOURCE_ADDRESS". Its parameter is a THROTTLE one but is
            // registered with GROUP_SYSTEM.
            ViewAdd(new ViewTimer(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, ParameterId.THROTTLE_SOURCE_ADDRESS, 0.0M, 255.0M, 254.0M, "", "OPTION_DISABLE_THROTTLE_SOURCE_ADDRESS"));
            // Last address control, in the same form as the product and engine addresses.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SYSTEM, ProductId.CP600, ParameterId.SYSTEM_ADDRESS_J1939_TELEMENTRY, 1.0M, ""));

            // Tab #9
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SUPPORT, ProductId.CP600, "LABEL_TAB_SUPPORT"));

            // Tab #9
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SUPPORT, ProductId.CP600, "LABEL_ABOUT_CP600", 2f, FontStyle.Bold));
            // ViewAbout is the only view here built from a group and product alone, with no
            // ParameterId or text key. It ends the support tab and the method.
            ViewAdd(new ViewAbout(ParameterGroupId.GROUP_SUPPORT, ProductId.CP600));
        }
    }
}
