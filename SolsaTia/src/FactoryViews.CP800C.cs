/*
 * Registers every configuration screen item for the CP800C product by calling ViewAdd once per
 * item, all inside the single method SetupCP800C. Each item carries a ParameterGroupId and
 * ProductId.CP800C. Editors also carry a ParameterId plus literal option keys, numeric settings or
 * unit keys. The same shapes repeat for gauges, regional and system options, throttling,
 * autostart, sender tables, event thresholds, switch inputs, outputs and support. The method has
 * no branches, loops or local state, so the only order it sets is the order of its calls. Some
 * items name parameter ids that other items here edit, such as the transducer scale views and the
 * transducer input setup, so those pairs have to be kept consistent by hand.
 */
using System;
using System.Drawing;

namespace SolsaTia
{
    /*************************************************************************************************************************
    * The main purpose of this class is to provide all factory system hardware configuration.
    * 
    *************************************************************************************************************************/
    public static partial class FactoryViews
    {


        #region CP800C
        /// <summary>
        /// Runs straight through from the first ViewAdd to the last and returns nothing. Every call
        /// passes ProductId.CP800C; what changes from call to call is the group id, the parameter
        /// id and the literal settings. Because the method is private, it can be reached only from
        /// code inside FactoryViews, which may sit in other partial files. Moving a block here
        /// moves where its items fall in the sequence ViewAdd receives.
        /// </summary>
        private static void SetupCP800C()
        {
            // Gauge Layout Setup
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, "LABEL_TAB_GAUGES_LAYOUT"));

            // Every ViewLabel in this method passes the same pair, 2 and FontStyle.Bold, so
            // headings are styled alike. FontStyle comes from System.Drawing, which is why that
            // namespace is imported.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, "LABEL_LAYOUT_GAUGE_PAGE_1", 2, FontStyle.Bold));
            // Each gauge page gets four GaugeLayout items, one per slot suffix UL, UR, LL and LR.
            // All sixteen calls across the four pages pass the identical literals 1, 1227, 1265
            // and "", and only the ParameterId differs. A change meant for every slot therefore
            // has to be made in all sixteen calls.
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_LAYOUT_1_UL, 1, 1227, 1265, ""));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_LAYOUT_1_UR, 1, 1227, 1265, ""));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_LAYOUT_1_LL, 1, 1227, 1265, ""));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_LAYOUT_1_LR, 1, 1227, 1265, ""));

            // The second page repeats the first page's block exactly, with only the page number in
            // the label key and in the parameter ids.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, "LABEL_LAYOUT_GAUGE_PAGE_2", 2, FontStyle.Bold));
            // Same literal arguments as the page 1 slots; the ids switch from GAUGE_LAYOUT_1_* to
            // GAUGE_LAYOUT_2_*.
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_LAYOUT_2_UL, 1, 1227, 1265, ""));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_LAYOUT_2_UR, 1, 1227, 1265, ""));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_LAYOUT_2_LL, 1, 1227, 1265, ""));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_LAYOUT_2_LR, 1, 1227, 1265, ""));

            // Third page block, with the same shape: one heading followed by four slot items in
            // the order UL, UR, LL, LR.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, "LABEL_LAYOUT_GAUGE_PAGE_3", 2, FontStyle.Bold));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_LAYOUT_3_UL, 1, 1227, 1265, ""));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_LAYOUT_3_UR, 1, 1227, 1265, ""));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_LAYOUT_3_LL, 1, 1227, 1265, ""));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_LAYOUT_3_LR, 1, 1227, 1265, ""));

            // Fourth and last page block. Adding a fifth page would mean one more label key and
            // four more GAUGE_LAYOUT ids in the same pattern.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, "LABEL_LAYOUT_GAUGE_PAGE_4", 2, FontStyle.Bold));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_LAYOUT_4_UL, 1, 1227, 1265, ""));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_LAYOUT_4_UR, 1, 1227, 1265, ""));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_LAYOUT_4_LL, 1, 1227, 1265, ""));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_LAYOUT_4_LR, 1, 1227, 1265, ""));

            // Gauges Options Setup
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, "LABEL_TAB_GAUGES_OPTIONS"));

            // Heading for the gauge adjustment switch, registered under the same GROUP_LAYOUT
            // group as the page layouts but after the options tab.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, "LABEL_LAYOUT_GAUGE_ADJUSTMENT", 2, FontStyle.Bold));
            // The label array and the value array line up by index, so OPTION_OFF goes with 0x00
            // and OPTION_ON with 0x01. Both arrays must keep the same length and order when
            // entries are added.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_LAYOUT_ADJUST_ENABLE,
                new string[] { "OPTION_OFF", "OPTION_ON" },
                new byte[] { 0x00, 0x01 }));

            // Heading that sits above both full-scale drop-downs, the tachometer one and the
            // voltmeter one.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, "LABEL_LAYOUT_GAUGE_FULLSCALE", 2, FontStyle.Bold));
            // Ten labels are paired by index with the ten bytes 0x00 to 0x09. The labels rise by
            // 500 up to 5000 and then by 1000, while the bytes rise by one. The byte therefore
            // records the list position, not the scale figure: the OPTION_TACHOMETER_6000 entry
            // sits at index 6 and pairs with 0x06.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_TACHOMETER_FULLSCALE,
                new string[] {  "OPTION_TACHOMETER_2500",
                                "OPTION_TACHOMETER_3000",  
                                "OPTION_TACHOMETER_3500",
                                "OPTION_TACHOMETER_4000",
                                "OPTION_TACHOMETER_4500",
                                "OPTION_TACHOMETER_5000",
                                "OPTION_TACHOMETER_6000",
                                "OPTION_TACHOMETER_7000",
                                "OPTION_TACHOMETER_8000",
                                "OPTION_TACHOMETER_9000"},
                new byte[] {    0x00,   0x01,   0x02,   0x03,   0x04,   0x05,   0x06,   0x07,   0x08,   0x09
                             }));

            // Two entries: OPTION_VOLTMETER_12 pairs with 0x00 and OPTION_VOLTMETER_24 with 0x01.
            // As with the tachometer list, the byte is the position, not the voltage.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_LAYOUT, ProductId.CP800C, ParameterId.GAUGE_VOLTMETER_FULLSCALE,
                new string[] { "OPTION_VOLTMETER_12", "OPTION_VOLTMETER_24" },
                new byte[] { 0x00, 0x01 }));

            // Regional Setup
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_REGIONAL, ProductId.CP800C, "LABEL_TAB_REGIONAL"));

            // Heading for the regional block. All four drop-downs below use GROUP_REGIONAL.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_REGIONAL, ProductId.CP800C, "LABEL_REGIONAL", 2, FontStyle.Bold));
            // Nine language keys are paired by index with bytes 0x00 to 0x08, in label order.
            // Appending a language means adding both a key at the end and the next byte, 0x09.
            // Inserting a key in the middle instead would shift which byte every later language
            // stores.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP800C, ParameterId.SYSTEM_REGIONAL_LANGUAGE,
                new string[] { "OPTION_LANGUAGE_ENGLISH",
                               "OPTION_LANGUAGE_SWEDISH",
                               "OPTION_LANGUAGE_FRENCH",
                               "OPTION_LANGUAGE_GERMAN",
                               "OPTION_LANGUAGE_SPANISH",
                               "OPTION_LANGUAGE_ITALIAN",
                               "OPTION_LANGUAGE_DUTCH",
                               "OPTION_LANGUAGE_PORTUGESE",
                               "OPTION_LANGUAGE_INDONESIAN",
                             },
                new byte[] { 0x00,  0x01,   0x02,   0x03,   0x04,   0x05,   0x06,   0x07,   0x08
                            }));

             // Three pressure unit keys paired with 0x00, 0x01 and 0x02. The trailing comma after
             // the last label is allowed by C# array initializers and adds no element.
             ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP800C, ParameterId.SYSTEM_REGIONAL_PRESSURE,
                new string[] { "OPTION_PRESSURE_KPA",
                               "OPTION_PRESSURE_PSI",
                               "OPTION_PRESSURE_BAR",
                             },
                new byte[] { 0x00,  0x01,   0x02
                            }));

            // Three volume unit keys, with the same 0x00 to 0x02 numbering scheme as the pressure
            // list above.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP800C, ParameterId.SYSTEM_REGIONAL_VOLUME,
                new string[] { "OPTION_VOLUME_LITERS", "OPTION_VOLUME_GALLONS", "OPTION_VOLUME_IMPERIALGALLONS" },
                new byte[] { 0x00, 0x01, 0x02 }));


            // Two temperature unit keys, with OPTION_TEMPERATURE_CELSIUS at 0x00 and
            // OPTION_TEMPERATURE_FARENHEIT at 0x01.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP800C, ParameterId.SYSTEM_REGIONAL_TEMPERATURE,
                new string[] { "OPTION_TEMPERATURE_CELSIUS", "OPTION_TEMPERATURE_FARENHEIT" },
                new byte[] { 0x00, 0x01 }));

            // System Setup
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, "LABEL_TAB_SYSTEM_OPTIONS"));
            // GROUP_SYSTEM items are not contiguous in this method. They appear here, again under
            // system addressing, again under engine data source, and again under CAN bus options.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, "LABEL_SYSTEM_OPTIONS", 2, FontStyle.Bold));
            // The value array is written as int literals 0 and 1. C# converts constant ints that
            // fit into byte implicitly in a byte[] initializer, so this is the same as 0x00 and
            // 0x01.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.SYSTEM_BUTTON_BEEP_ENABLE,
                new string[] { "OPTION_OFF", "OPTION_ON" },
                new byte[] { 0, 1 }));

            // Off/on switch with the same byte pairing as the beep switch above.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.SYSTEM_IT4_DISPLAY_CONTROL_ENABLED,
                new string[] { "OPTION_OFF", "OPTION_ON" },
                new byte[] { 0, 1 }));

            // Off/on switch for PIN use. The three password entries that follow hold the keys
            // themselves.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.SYSTEM_PIN_ENABLE,
                new string[] { "OPTION_OFF", "OPTION_ON" },
                new byte[] { 0, 1 }));

            // ViewPasswordFull takes only a parameter id and a label key. There are three such
            // items, one each for SYSTEM_PIN_KEY, SYSTEM_ADMIN_PIN_KEY and SYSTEM_SU_PIN_KEY, each
            // with its own label key.
            ViewAdd(new ViewPasswordFull(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.SYSTEM_PIN_KEY, "OPTION_PIN_ENTRY"));
            // Second password entry, differing from the first only in its parameter id and label
            // key.
            ViewAdd(new ViewPasswordFull(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.SYSTEM_ADMIN_PIN_KEY, "OPTION_ADMIN_PIN_ENTRY"));
            // Third password entry, following the same pattern.
            ViewAdd(new ViewPasswordFull(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.SYSTEM_SU_PIN_KEY, "OPTION_SU_PIN_ENTRY"));


            // Uses OPTION_DISABLED and OPTION_ENABLED rather than OPTION_OFF and OPTION_ON, but
            // stores the same 0x00 and 0x01 by index.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.THROTTLE_REQUEST_MINMAX_ENABLE,
                new string[] { "OPTION_DISABLED", "OPTION_ENABLED" },
                new byte[] { 0x00, 0x01 }));

            // Same disabled/enabled pairing as the item above, for SYSTEM_J1939_CLEAR_ERROR_CODES.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.SYSTEM_J1939_CLEAR_ERROR_CODES,
             new string[] { "OPTION_DISABLED", "OPTION_ENABLED" },
             new byte[] { 0x00, 0x01 }));


            // Engine Type Setup
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_ENGINE_TYPE, ProductId.CP800C, "LABEL_TAB_ENGINE_TYPE"));
            // Heading for the engine type tab. The warning panel and the template drop-down follow
            // it in that order.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_ENGINE_TYPE, ProductId.CP800C, "LABEL_ENGINE_TYPE", 2, FontStyle.Bold));
            // Color.White and Color.Maroon are System.Drawing named colours. The same pair is
            // passed to the system addressing warning further down, so both warning panels look
            // alike.
            ViewAdd(new ViewInstructions(ParameterGroupId.GROUP_ENGINE_TYPE, ProductId.CP800C, "LABEL_ENGINE_TYPE_WARNING", Color.White, Color.Maroon));
            // Unlike the other drop-downs here, this one gets no ParameterId and no option or
            // value arrays, only group and product. Whatever entries it shows are not set in this
            // method.
            ViewAdd(new ViewDropDownCPIOEngineTemplates(ParameterGroupId.GROUP_ENGINE_TYPE, ProductId.CP800C));

            // Throttle Request Setup
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_THROTTLING, ProductId.CP800C, "LABEL_TAB_THROTTLE_REQUEST"));
            // Heading for the five requested speeds. All of them are ViewUpDown items with unit
            // key UNITS_RPM.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_THROTTLING, ProductId.CP800C, "LABEL_THROTTLE_REQUEST", 2, FontStyle.Bold));
            // The five speed items pass identical numbers, 10, 0 and 8000, and differ only in
            // parameter id. The order is min, idle, intermediate, run, max. The engine-at-speed
            // items on the output tab pass the same 10, 0, 8000 triple.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP800C, ParameterId.THROTTLE_REQUEST_MIN_SPEED, 10, 0, 8000, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP800C, ParameterId.THROTTLE_REQUEST_IDLE_SPEED, 10, 0, 8000, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP800C, ParameterId.THROTTLE_REQUEST_INTERMEDIATE_SPEED, 10, 0, 8000, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP800C, ParameterId.THROTTLE_REQUEST_RUN_SPEED, 10, 0, 8000, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP800C, ParameterId.THROTTLE_REQUEST_MAX_SPEED, 10, 0, 8000, "UNITS_RPM"));

            // Throttle Control Setup
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_THROTTLING, ProductId.CP800C, "LABEL_TAB_THROTTLE_CONTROL"));
            // Heading for throttle switch behaviour. These items stay in GROUP_THROTTLING, the
            // same group as the request speeds, under a second tab.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_THROTTLING, ProductId.CP800C, "LABEL_THROTTLE_CONTROL", 2, FontStyle.Bold));
            // The values here start at 0x01, not 0x00: OPTION_THROTTLE_SWITCH_TYPE_1 stores 0x01
            // and OPTION_THROTTLE_SWITCH_TYPE_2 stores 0x02. Zero is not offered.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_THROTTLING, ProductId.CP800C, ParameterId.THROTTLE_SWITCH_TYPE,
                new string[] { "OPTION_THROTTLE_SWITCH_TYPE_1", "OPTION_THROTTLE_SWITCH_TYPE_2" },
                new byte[] { 0x01, 0x02 }));

            // Off/on switch with the usual 0x00/0x01 pairing.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_THROTTLING, ProductId.CP800C, ParameterId.THROTTLE_SWITCH_SAFETY,
                new string[] { "OPTION_OFF", "OPTION_ON" },
                new byte[] { 0x00, 0x01 }));

            // The only item with UNITS_MILLISECONDS on this tab. It passes 100, 200 and 5000, so
            // its second number is neither the 0 nor the 1 that most items here use.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP800C, ParameterId.THROTTLE_SWITCH_BUMP_DELAY, 100, 200, 5000, "UNITS_MILLISECONDS"));
            // Switch and rotary increments share the arguments 1, 1, 250, so they are configured
            // identically apart from the parameter id.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP800C, ParameterId.THROTTLE_SWITCH_SPEED_INCREMENT, 1, 1, 250, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP800C, ParameterId.THROTTLE_ROTARY_SPEED_INCREMENT, 1, 1, 250, "UNITS_RPM"));
            // Passes 1, 1, 8000: the same first two numbers as the increments above, with the 8000
            // upper figure of the speed items.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP800C, ParameterId.THROTTLE_SPEED_CHANGE_PER_SECOND, 1, 1, 8000, "UNITS_RPM"));
            // Uses a shorter ViewUpDown overload with a single number, 10, before the unit key.
            // Whatever other settings this item gets come from that overload, not from this call.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP800C, ParameterId.THROTTLE_SPEED_THRESHOLD, 10, "UNITS_RPM"));

            // Three regen mode keys paired with 0x00, 0x01 and 0x02, in label order.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_THROTTLING, ProductId.CP800C, ParameterId.REGEN_THROTTLE_MODE,
                new string[] { "OPTION_REGEN_MODE_DO_NOTHING", "OPTION_REGEN_MODE_SEND_RPM", "OPTION_REGEN_MODE_NO_OVERRIDE" },
                new byte[] { 0x00, 0x01, 0x02 }));

            // Passes 1, 0, 8000 with UNITS_RPM. It has the same range figures as the request
            // speeds, but its first number is 1 where theirs is 10.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP800C, ParameterId.THROTTLE_FORCED_REGEN, 1, 0, 8000, "UNITS_RPM"));

            // AutoStart Setup
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, "LABEL_TAB_AUTOSTART"));
            // Nine mode keys paired by index with 0x01 to 0x09, so no entry stores zero. For
            // example, OPTION_AUTOSTART_SCHEDULER is the fifth key and pairs with 0x05.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.AUTOSTART_MODE_GALAXY,
                new string[] {  "OPTION_AUTOSTART_MODE_1", "OPTION_AUTOSTART_MODE_2",
                                "OPTION_AUTOSTART_MODE_3", "OPTION_AUTOSTART_MODE_4",
                                "OPTION_AUTOSTART_SCHEDULER", "OPTION_AUTOSTART_TIMED_RUN", "OPTION_AUTOSTART_CYCLE_RUN",
                                "OPTION_AUTOSTART_SNGL_MOM_START_STOP", "OPTION_AUTOSTART_REMOTE_CONTROL" },
                new byte[] {    0x01, 0x02,
                                0x03, 0x04,
                                0x05, 0x06, 0x07, 0x08, 0x09 }));

            // Two keys paired with 0x01 and 0x02. The keys are named FUNCTION even though the
            // parameter is AUTOSTART_METHOD_GALAXY.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.AUTOSTART_METHOD_GALAXY,
                new string[] { "OPTION_AUTOSTART_FUNCTION_1", "OPTION_AUTOSTART_FUNCTION_2" },
                new byte[] { 0x01, 0x02 }));

            // Three function keys paired with 0x00, 0x01 and 0x02. This list starts at zero,
            // unlike the two autostart lists above.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.AUTOSTART_FUNCTION_GALAXY,
                new string[] { "OPTION_AUTOSTART_FUNCTION_RAMP", "OPTION_AUTOSTART_FUNCTION_MAINTAIN_IN", "OPTION_AUTOSTART_FUNCTION_MAINTAIN_OUT" },
                new byte[] { 0x00, 0x01, 0x02 }));

            // 65535 is the largest value an unsigned 16-bit number can hold. Most second-based
            // items in this method use it as their upper figure.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.AUTOSTART_ENABLE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            // Same arguments as the enable delay, for the disable side.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.AUTOSTART_DISABLE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));

            // Throttle Profile
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, "LABEL_TAB_THROTTLE_PROFILE"));
            // Heading for the throttle profile. All six profile timers below are ViewUpDown items
            // with UNITS_SECONDS and a first number of 1.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, "LABEL_THROTTLE_PROFILE", 2, FontStyle.Bold));
            // The profile timers are registered in the order warm-up, ramp to intermediate,
            // intermediate, ramp to run, ramp to idle, cool down.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.THROTTLE_PROFILE_WARMUP_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.THROTTLE_PROFILE_RAMP_TO_INTERMEDIATE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.THROTTLE_PROFILE_INTERMEDIATE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.THROTTLE_PROFILE_RAMP_TO_RUN_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.THROTTLE_PROFILE_RAMP_TO_IDLE_TIME, 1, 0, 65335, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.THROTTLE_PROFILE_COOL_DOWN_TIME, 1, 0, 65535, "UNITS_SECONDS"));

            // Transducer Setup
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, "LABEL_TRANSDUCER_SETUP"));
            // A single entry: OPTION_AUTOSTART_TRANS_1 pairs with 1141, and the value array is
            // typed short[]. Choosing this entry is the only choice the list offers.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.AUTOSTART_TRANS_START_STOP_INPUT,
                new string[] { "OPTION_AUTOSTART_TRANS_1" },
                new short[] { 1141 }));

            // Same single entry and value as the start/stop input list, but written to
            // AUTOSTART_TRANS_THROTTLE_CONTROL.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.AUTOSTART_TRANS_THROTTLE_CONTROL,
                new string[] { "OPTION_AUTOSTART_TRANS_1" },
                new short[] { 1141 }));

            // This two-id form of ViewUpDownTransScale names a second parameter, the start/stop
            // input chosen in the drop-down above. The enable and disable setpoints are tied to
            // that selection, while the maintain target and dead band are tied to the throttle
            // control selection.
            ViewAdd(new ViewUpDownTransScale(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.TRANSDUCER_ENABLE_SETPOINT, ParameterId.AUTOSTART_TRANS_START_STOP_INPUT));
            // Tied to AUTOSTART_TRANS_START_STOP_INPUT, the same as the enable setpoint.
            ViewAdd(new ViewUpDownTransScale(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.TRANSDUCER_DISABLE_SETPOINT, ParameterId.AUTOSTART_TRANS_START_STOP_INPUT));
            // Tied to AUTOSTART_TRANS_THROTTLE_CONTROL rather than the start/stop input.
            ViewAdd(new ViewUpDownTransScale(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.TRANSDUCER_MAINTAIN_TARGET, ParameterId.AUTOSTART_TRANS_THROTTLE_CONTROL));
            // A decimal overload: 0.0001m appears twice, and the 4 matches its four decimal
            // places. The 0 and 65535 sit in the same places as the bounds of the integer items.
            // The unit key is empty.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.TRANSDUCER_THROTTLE_GAIN, 0.0001m, 0, 65535, 0.0001m, 4, ""));
            // Tied to the throttle control selection, the same as the maintain target.
            ViewAdd(new ViewUpDownTransScale(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.TRANSDUCER_DEAD_BAND, ParameterId.AUTOSTART_TRANS_THROTTLE_CONTROL));

            // Starter Setup
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, "LABEL_AUTOSTART_STARTER"));
            // Lower figure is 1, where the other starter items use 0.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.NV_PRESTART_ALARM_DURATION, 1, 1, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.AUTOSTART_STARTER_ON_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            // Uses steps of 100 with UNITS_MILLISECONDS and an upper figure of 65500. 65500 is a
            // multiple of 100, while 65535 is not.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.NV_MINIMUM_STARTER_ENGAGED_TIME, 100, 0, 65500, "UNITS_MILLISECONDS"));
            // The starter dropout speed is in UNITS_RPM, inside a block that is otherwise timers
            // and a count.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.AUTOSTART_STARTER_DROPOUT_SPEED, 1, 0, 65535, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.AUTOSTART_STARTER_RESTART_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            // Counted in UNITS_TIMES with the same 1, 0, 65535 range figures as the timers around
            // it.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.AUTOSTART_STARTER_RESTART_ATTEMPTS, 1, 0, 65535, "UNITS_TIMES"));

            // Scheduler Setup
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, "LABEL_AUTOSTART_SCHEDULER"));
            // The value array here is UInt32[], while earlier lists use byte[] and short[].
            // ViewDropDownList is called with several element types in this method, and that
            // compiles only because it accepts each of them. The three RTC mode keys pair with 0,
            // 1 and 2.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.NV_RTC_SCHEDULER_MODE,
                new string[] { "OPTION_RTC_MODE_DISABLED", "OPTION_RTC_MODE_OVERRIDE", "OPTION_RTC_MODE_ALLOWED_TIMES" },
                new UInt32[] { 0x00, 0x01, 0x02 }));

            // Each ViewScheduler takes nine ids: seven day flags in the order SUN, MON, TUE, WED,
            // THURS, FRI, SAT, then START_TIME and END_TIME, then a name key. Sixteen schedulers,
            // A to P, follow in exactly this shape.
            ViewAdd(new ViewScheduler(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C,
                ParameterId.NV_RTC_SCHEDULER_A_SUN, ParameterId.NV_RTC_SCHEDULER_A_MON,
                ParameterId.NV_RTC_SCHEDULER_A_TUE, ParameterId.NV_RTC_SCHEDULER_A_WED,
                ParameterId.NV_RTC_SCHEDULER_A_THURS, ParameterId.NV_RTC_SCHEDULER_A_FRI,
                ParameterId.NV_RTC_SCHEDULER_A_SAT,
                ParameterId.NV_RTC_SCHEDULER_A_START_TIME, ParameterId.NV_RTC_SCHEDULER_A_END_TIME,
                "SCHEDULER_A"));

            // Scheduler B. Only the letter in every id and in the name key changes from A.
            ViewAdd(new ViewScheduler(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C,
                ParameterId.NV_RTC_SCHEDULER_B_SUN, ParameterId.NV_RTC_SCHEDULER_B_MON,
                ParameterId.NV_RTC_SCHEDULER_B_TUE, ParameterId.NV_RTC_SCHEDULER_B_WED,
                ParameterId.NV_RTC_SCHEDULER_B_THURS, ParameterId.NV_RTC_SCHEDULER_B_FRI,
                ParameterId.NV_RTC_SCHEDULER_B_SAT,
                ParameterId.NV_RTC_SCHEDULER_B_START_TIME, ParameterId.NV_RTC_SCHEDULER_B_END_TIME,
                "SCHEDULER_B"));

            // Scheduler C, with the same nine-id pattern.
            ViewAdd(new ViewScheduler(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C,
                ParameterId.NV_RTC_SCHEDULER_C_SUN, ParameterId.NV_RTC_SCHEDULER_C_MON,
                ParameterId.NV_RTC_SCHEDULER_C_TUE, ParameterId.NV_RTC_SCHEDULER_C_WED,
                ParameterId.NV_RTC_SCHEDULER_C_THURS, ParameterId.NV_RTC_SCHEDULER_C_FRI,
                ParameterId.NV_RTC_SCHEDULER_C_SAT,
                ParameterId.NV_RTC_SCHEDULER_C_START_TIME, ParameterId.NV_RTC_SCHEDULER_C_END_TIME,
                "SCHEDULER_C"));

            // Scheduler D. A new scheduler needs all nine ids with its letter, plus a SCHEDULER_
            // key.
            ViewAdd(new ViewScheduler(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C,
                ParameterId.NV_RTC_SCHEDULER_D_SUN, ParameterId.NV_RTC_SCHEDULER_D_MON,
                ParameterId.NV_RTC_SCHEDULER_D_TUE, ParameterId.NV_RTC_SCHEDULER_D_WED,
                ParameterId.NV_RTC_SCHEDULER_D_THURS, ParameterId.NV_RTC_SCHEDULER_D_FRI,
                ParameterId.NV_RTC_SCHEDULER_D_SAT,
                ParameterId.NV_RTC_SCHEDULER_D_START_TIME, ParameterId.NV_RTC_SCHEDULER_D_END_TIME,
                "SCHEDULER_D"));

            // Scheduler E.
            ViewAdd(new ViewScheduler(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C,
                ParameterId.NV_RTC_SCHEDULER_E_SUN, ParameterId.NV_RTC_SCHEDULER_E_MON,
                ParameterId.NV_RTC_SCHEDULER_E_TUE, ParameterId.NV_RTC_SCHEDULER_E_WED,
                ParameterId.NV_RTC_SCHEDULER_E_THURS, ParameterId.NV_RTC_SCHEDULER_E_FRI,
                ParameterId.NV_RTC_SCHEDULER_E_SAT,
                ParameterId.NV_RTC_SCHEDULER_E_START_TIME, ParameterId.NV_RTC_SCHEDULER_E_END_TIME,
                "SCHEDULER_E"));

            // Scheduler F.
            ViewAdd(new ViewScheduler(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C,
                ParameterId.NV_RTC_SCHEDULER_F_SUN, ParameterId.NV_RTC_SCHEDULER_F_MON,
                ParameterId.NV_RTC_SCHEDULER_F_TUE, ParameterId.NV_RTC_SCHEDULER_F_WED,
                ParameterId.NV_RTC_SCHEDULER_F_THURS, ParameterId.NV_RTC_SCHEDULER_F_FRI,
                ParameterId.NV_RTC_SCHEDULER_F_SAT,
                ParameterId.NV_RTC_SCHEDULER_F_START_TIME, ParameterId.NV_RTC_SCHEDULER_F_END_TIME,
                "SCHEDULER_F"));

            // Scheduler G.
            ViewAdd(new ViewScheduler(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C,
                ParameterId.NV_RTC_SCHEDULER_G_SUN, ParameterId.NV_RTC_SCHEDULER_G_MON,
                ParameterId.NV_RTC_SCHEDULER_G_TUE, ParameterId.NV_RTC_SCHEDULER_G_WED,
                ParameterId.NV_RTC_SCHEDULER_G_THURS, ParameterId.NV_RTC_SCHEDULER_G_FRI,
                ParameterId.NV_RTC_SCHEDULER_G_SAT,
                ParameterId.NV_RTC_SCHEDULER_G_START_TIME, ParameterId.NV_RTC_SCHEDULER_G_END_TIME,
                "SCHEDULER_G"));

            // Scheduler H.
            ViewAdd(new ViewScheduler(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C,
                ParameterId.NV_RTC_SCHEDULER_H_SUN, ParameterId.NV_RTC_SCHEDULER_H_MON,
                ParameterId.NV_RTC_SCHEDULER_H_TUE, ParameterId.NV_RTC_SCHEDULER_H_WED,
                ParameterId.NV_RTC_SCHEDULER_H_THURS, ParameterId.NV_RTC_SCHEDULER_H_FRI,
                ParameterId.NV_RTC_SCHEDULER_H_SAT,
                ParameterId.NV_RTC_SCHEDULER_H_START_TIME, ParameterId.NV_RTC_SCHEDULER_H_END_TIME,
                "SCHEDULER_H"));

            // Scheduler I.
            ViewAdd(new ViewScheduler(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C,
                ParameterId.NV_RTC_SCHEDULER_I_SUN, ParameterId.NV_RTC_SCHEDULER_I_MON,
                ParameterId.NV_RTC_SCHEDULER_I_TUE, ParameterId.NV_RTC_SCHEDULER_I_WED,
                ParameterId.NV_RTC_SCHEDULER_I_THURS, ParameterId.NV_RTC_SCHEDULER_I_FRI,
                ParameterId.NV_RTC_SCHEDULER_I_SAT,
                ParameterId.NV_RTC_SCHEDULER_I_START_TIME, ParameterId.NV_RTC_SCHEDULER_I_END_TIME,
                "SCHEDULER_I"));

            // Scheduler J.
            ViewAdd(new ViewScheduler(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C,
                ParameterId.NV_RTC_SCHEDULER_J_SUN, ParameterId.NV_RTC_SCHEDULER_J_MON,
                ParameterId.NV_RTC_SCHEDULER_J_TUE, ParameterId.NV_RTC_SCHEDULER_J_WED,
                ParameterId.NV_RTC_SCHEDULER_J_THURS, ParameterId.NV_RTC_SCHEDULER_J_FRI,
                ParameterId.NV_RTC_SCHEDULER_J_SAT,
                ParameterId.NV_RTC_SCHEDULER_J_START_TIME, ParameterId.NV_RTC_SCHEDULER_J_END_TIME,
                "SCHEDULER_J"));

            // Scheduler K.
            ViewAdd(new ViewScheduler(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C,
                ParameterId.NV_RTC_SCHEDULER_K_SUN, ParameterId.NV_RTC_SCHEDULER_K_MON,
                ParameterId.NV_RTC_SCHEDULER_K_TUE, ParameterId.NV_RTC_SCHEDULER_K_WED,
                ParameterId.NV_RTC_SCHEDULER_K_THURS, ParameterId.NV_RTC_SCHEDULER_K_FRI,
                ParameterId.NV_RTC_SCHEDULER_K_SAT,
                ParameterId.NV_RTC_SCHEDULER_K_START_TIME, ParameterId.NV_RTC_SCHEDULER_K_END_TIME,
                "SCHEDULER_K"));

            // Scheduler L.
            ViewAdd(new ViewScheduler(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C,
                ParameterId.NV_RTC_SCHEDULER_L_SUN, ParameterId.NV_RTC_SCHEDULER_L_MON,
                ParameterId.NV_RTC_SCHEDULER_L_TUE, ParameterId.NV_RTC_SCHEDULER_L_WED,
                ParameterId.NV_RTC_SCHEDULER_L_THURS, ParameterId.NV_RTC_SCHEDULER_L_FRI,
                ParameterId.NV_RTC_SCHEDULER_L_SAT,
                ParameterId.NV_RTC_SCHEDULER_L_START_TIME, ParameterId.NV_RTC_SCHEDULER_L_END_TIME,
                "SCHEDULER_L"));

            // Scheduler M.
            ViewAdd(new ViewScheduler(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C,
                ParameterId.NV_RTC_SCHEDULER_M_SUN, ParameterId.NV_RTC_SCHEDULER_M_MON,
                ParameterId.NV_RTC_SCHEDULER_M_TUE, ParameterId.NV_RTC_SCHEDULER_M_WED,
                ParameterId.NV_RTC_SCHEDULER_M_THURS, ParameterId.NV_RTC_SCHEDULER_M_FRI,
                ParameterId.NV_RTC_SCHEDULER_M_SAT,
                ParameterId.NV_RTC_SCHEDULER_M_START_TIME, ParameterId.NV_RTC_SCHEDULER_M_END_TIME,
                "SCHEDULER_M"));

            // Scheduler N.
            ViewAdd(new ViewScheduler(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C,
                ParameterId.NV_RTC_SCHEDULER_N_SUN, ParameterId.NV_RTC_SCHEDULER_N_MON,
                ParameterId.NV_RTC_SCHEDULER_N_TUE, ParameterId.NV_RTC_SCHEDULER_N_WED,
                ParameterId.NV_RTC_SCHEDULER_N_THURS, ParameterId.NV_RTC_SCHEDULER_N_FRI,
                ParameterId.NV_RTC_SCHEDULER_N_SAT,
                ParameterId.NV_RTC_SCHEDULER_N_START_TIME, ParameterId.NV_RTC_SCHEDULER_N_END_TIME,
                "SCHEDULER_N"));

            // Scheduler O.
            ViewAdd(new ViewScheduler(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C,
                ParameterId.NV_RTC_SCHEDULER_O_SUN, ParameterId.NV_RTC_SCHEDULER_O_MON,
                ParameterId.NV_RTC_SCHEDULER_O_TUE, ParameterId.NV_RTC_SCHEDULER_O_WED,
                ParameterId.NV_RTC_SCHEDULER_O_THURS, ParameterId.NV_RTC_SCHEDULER_O_FRI,
                ParameterId.NV_RTC_SCHEDULER_O_SAT,
                ParameterId.NV_RTC_SCHEDULER_O_START_TIME, ParameterId.NV_RTC_SCHEDULER_O_END_TIME,
                "SCHEDULER_O"));

            // Scheduler P, the sixteenth and last block; the next item starts the timed run tab.
            ViewAdd(new ViewScheduler(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C,
                ParameterId.NV_RTC_SCHEDULER_P_SUN, ParameterId.NV_RTC_SCHEDULER_P_MON,
                ParameterId.NV_RTC_SCHEDULER_P_TUE, ParameterId.NV_RTC_SCHEDULER_P_WED,
                ParameterId.NV_RTC_SCHEDULER_P_THURS, ParameterId.NV_RTC_SCHEDULER_P_FRI,
                ParameterId.NV_RTC_SCHEDULER_P_SAT,
                ParameterId.NV_RTC_SCHEDULER_P_START_TIME, ParameterId.NV_RTC_SCHEDULER_P_END_TIME,
                "SCHEDULER_P"));

            // Timed Run
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, "LABEL_AUTOSTART_TIMED_RUN"));
            // ViewTimerHHmm takes only a parameter id. Both timed run values use it: the default
            // run time and the increment applied per switch press, as their names state.
            ViewAdd(new ViewTimerHHmm(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.NV_TIMED_RUN_DEFAULT_TIME_MINS));
            ViewAdd(new ViewTimerHHmm(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.NV_TIMED_RUN_SWITCH_INC_MINS));

            // Cyclic Run
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, "LABEL_AUTOSTART_CYCLE_RUN"));
            // Two keys paired with UInt32 values 0 and 1: stopped first, running second.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.NV_CYCLE_TIME_DEFAULT_STATE,
                new string[] { "OPTION_CYCLE_TIME_DEF_STOPPED", "OPTION_CYCLE_TIME_DEF_RUNNING" },
                new UInt32[] { 0x00, 0x01 }));

            // The run and stop durations of the cycle both use the hours-and-minutes timer item.
            ViewAdd(new ViewTimerHHmm(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.NV_CYCLE_TIME_RUN_DURATION));
            ViewAdd(new ViewTimerHHmm(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.NV_CYCLE_TIME_STOP_DURATION));

            // Battery Recharge Operation
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, "LABEL_TAB_BATTERY_RECHARGE"));
            // Heading for battery recharge; the toggle comes before the speed and the timers.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, "LABEL_AUTOSTART_BATTERY_RECHARGE", 2, FontStyle.Bold));
            // ViewToggle takes a parameter id, a caption key, the literal 0x00 and two state keys,
            // OPTION_ENABLED then OPTION_DISABLED. This is a different type from the
            // ViewToggleUint used for the event flags, which gets no such number.
            ViewAdd(new ViewToggle(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.SYSTEM_AUTO_RECHARGE_ENABLED,
                "OPTION_ENABLE_RECHARGE", 0x00, "OPTION_ENABLED", "OPTION_DISABLED"));
            // Passes 1, 0, 65535 with UNITS_RPM, matching the seconds timers' range figures.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.SYSTEM_AUTO_RECHARGE_SPEED, 1, 0, 65535, "UNITS_RPM"));

            // A longer decimal overload: 0.1m, 6, 65535, 0.0m, 0.0166666666666667m, 1, then
            // UNITS_MINUTES. 0.0166666666666667 is 1/60 rounded to sixteen places, and the 1
            // matches the one decimal place of 0.1m. The same sequence is used by the temperature
            // event timers.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.SYSTEM_AUTO_RECHARGE_DELAY, 0.1m, 6, 65535, 0.0m, 0.0166666666666667m, 1, "UNITS_MINUTES"));
            // Same arguments as the delay, including the lower figure of 6.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.SYSTEM_AUTO_RECHARGE_TIME, 0.1m, 6, 65535, 0.0m, 0.0166666666666667m, 1, "UNITS_MINUTES"));
            // Same pattern, except the second number is 1 instead of 6.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.SYSTEM_AUTO_RECHARGE_NEXT_CHARGE_TIME, 0.1m, 1, 65535, 0.0m, 0.0166666666666667m, 1, "UNITS_MINUTES"));
            // 0.05m appears twice, and the 2 matches its two decimal places, with UNITS_VOLTS. The
            // battery event thresholds use the same 0.05m and 2.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOSTART, ProductId.CP800C, ParameterId.SYSTEM_AUTO_RECHARGE_LOW_THRS, 0.05m, 0, 65535, 0.0m, 0.05m, 2, "UNITS_VOLTS"));

            // System Fuel Sensor Scaling
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SENDER, ProductId.CP800C, "LABEL_TAB_FUEL_SENDER"));
            // Four keys paired with Int16 values 0x01 to 0x04, so the custom table stores 0x01 and
            // no entry stores zero. Int16 is the same type as short.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SENDER, ProductId.CP800C, ParameterId.NV_FUEL_SACLING_INFO,
                new string[] {  "SENDER_CUSTOM_TABLE",
                                "FUEL_SENDER_LINEAR_SETUP",
                                "FUEL_SENDER_TABLE_1",
                                "FUEL_SENDER_TABLE_2"
                             },
                new Int16[] {   0x01,
                                0x02,
                                0x03,
                                0x04
                             }));

            // ViewNVTable takes eleven input/output id pairs, indices 0 to 10, in IN then OUT
            // order, 22 ids in all. Then come a unit text "%" and a label key that is the same key
            // as this tab's heading. The oil table below has the same shape.
            ViewAdd(new ViewNVTable(ParameterGroupId.GROUP_SENDER, ProductId.CP800C,
                ParameterId.NV_CUSTOM_FUEL_TABLE_IN_0, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_0,
                ParameterId.NV_CUSTOM_FUEL_TABLE_IN_1, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_1,
                ParameterId.NV_CUSTOM_FUEL_TABLE_IN_2, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_2,
                ParameterId.NV_CUSTOM_FUEL_TABLE_IN_3, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_3,
                ParameterId.NV_CUSTOM_FUEL_TABLE_IN_4, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_4,
                ParameterId.NV_CUSTOM_FUEL_TABLE_IN_5, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_5,
                ParameterId.NV_CUSTOM_FUEL_TABLE_IN_6, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_6,
                ParameterId.NV_CUSTOM_FUEL_TABLE_IN_7, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_7,
                ParameterId.NV_CUSTOM_FUEL_TABLE_IN_8, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_8,
                ParameterId.NV_CUSTOM_FUEL_TABLE_IN_9, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_9,
                ParameterId.NV_CUSTOM_FUEL_TABLE_IN_10, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_10,
                "%", "LABEL_TAB_FUEL_SENDER"));

            // Heading for the resistance limits, placed after the table on the same tab.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SENDER, ProductId.CP800C, "LABEL_FUEL_SENDER", 2, FontStyle.Bold));
            // Maximum is registered before minimum. Both pass 1, 0, 65535 with UNITS_OHMS.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SENDER, ProductId.CP800C, ParameterId.SENDER_FUEL_RES_MAX, 1, 0, 65535, "UNITS_OHMS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SENDER, ProductId.CP800C, ParameterId.SENDER_FUEL_RES_MIN, 1, 0, 65535, "UNITS_OHMS"));

            // System Oil Pressure Sensor Scaling
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SENDER, ProductId.CP800C, "LABEL_TAB_OIL_PRESSURE"));
            // By index, SENDER_CUSTOM_TABLE pairs with 0x01, OIL_SENDER_TABLE_1 with 0x03 and
            // OIL_SENDER_TABLE_2 with 0x02, so the value order is not the label order. Reordering
            // the labels without moving the values would change what each entry stores.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SENDER, ProductId.CP800C, ParameterId.NV_OIL_SACLING_INFO,
                new string[] {  "SENDER_CUSTOM_TABLE",
                                "OIL_SENDER_TABLE_1",
                                "OIL_SENDER_TABLE_2"
                             },
                new Int16[] {   0x01,
                                0x03,
                                0x02
                             }));

            // Same 22-id table shape as the fuel table, with unit text "kPa".
            // LABEL_TAB_OIL_PRESSURE is also the heading of this tab and of the oil pressure event
            // tab.
            ViewAdd(new ViewNVTable(ParameterGroupId.GROUP_SENDER, ProductId.CP800C,
                ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_0, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_0,
                ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_1, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_1,
                ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_2, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_2,
                ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_3, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_3,
                ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_4, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_4,
                ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_5, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_5,
                ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_6, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_6,
                ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_7, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_7,
                ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_8, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_8,
                ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_9, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_9,
                ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_10, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_10,
                "kPa", "LABEL_TAB_OIL_PRESSURE"));

            // System Addressing
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, "LABEL_TAB_SYSTEM_ADDRESSING"));
            // Heading for the addressing block. It opens with the same white-on-maroon warning
            // style as the engine type tab.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, "LABEL_SYSTEM_ADDRESSING", 2, FontStyle.Bold));
            // The second ViewInstructions in this method, with the same colours as the engine type
            // warning.
            ViewAdd(new ViewInstructions(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, "LABEL_SYSTEM_ADDRESS_WARNING", Color.White, Color.Maroon));

            // Lower figure is 15 where most second-based items use 0 or 1.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.SYSTEM_DISPLAY_TIMEOUT, 1, 15, 65535, "UNITS_SECONDS"));

            // 0 to 255 is the range of one unsigned byte. Both J1939 address items here pass the
            // same 1, 0, 255.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT, 1, 0, 255, ""));
            // Same arguments as the product address, for the config address.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.SYSTEM_ADDRESS_J1939_CONFIG, 1, 0, 255, ""));

            // ViewTimer with 0, 255, 254, an empty unit and a label key whose name speaks of
            // disabling. The three address items here share the identical 0, 255, 254 and differ
            // only in parameter id and that last key.
            ViewAdd(new ViewTimer(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.THROTTLE_SOURCE_ADDRESS, 0, 255, 254, "", "OPTION_DISABLE_THROTTLE_SOURCE_ADDRESS"));
            // Same numbers as the throttle source item; only the id and the disable label key
            // change.
            ViewAdd(new ViewTimer(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.SYSTEM_ADDRESS_J1939_CAB, 0, 255, 254, "", "OPTION_DISABLE_IT4_CAB_MESSAGE_SOURCE_ADDRESS"));
            // Third and last address item with the 0, 255, 254 pattern.
            ViewAdd(new ViewTimer(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.SYSTEM_ADDRESS_J1939_INTERLOCK, 0, 255, 254, "", "OPTION_DISABLE_INTERLOCK_SOURCE_ADDRESS"));


            // Event Setup
            // Engine Oil Pressure
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, "LABEL_TAB_OIL_PRESSURE"));

            // Each event block in this group has the same core shape: a heading, then valid
            // operating modes, disable states, error operation, compare value, timers and an
            // invalid-is-event toggle. Warning blocks carry three timers, and shutdown blocks
            // carry two, because they have no disable debounce.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, "LABEL_OIL_PRESSURE_PRE_ALARM", 2, FontStyle.Bold));

            // Four operating mode keys paired with 0 to 3, in order. Every VALID_OPERATING_MODES
            // list in this method uses these same four keys and values.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_OIL_PRES_WRN_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", 
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Three run state keys paired with 0 to 2. Every DISABLE_STATES list here uses this
            // same pairing.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_OIL_PRES_WRN_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // By index, OPTION_NORMAL_OPPERATION pairs with 0x00, OPTION_EVENT_SHDW_DERATE with
            // 0x02 and OPTION_EVENT_SHDW_GO_TO_RUN with 0x01, so the values are not in label
            // order. Every warning ERROR_OPP list uses this same three-entry mapping.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_OIL_PRES_WRN_ERROR_OPP,
               new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" },
               new UInt32[] { 0x00, 0x02, 0x01 }));

            // Passes 1, 0, 1000, 0, 1, 3 and the unit key twice. The shutdown compare value for
            // oil pressure uses identical arguments.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_OIL_PRES_WRN_COMPARE_VALUE, 1, 0, 1000, 0, 1,
                3, "UNITS_KPA", "UNITS_KPA"));

            // The ignore delay and enable debounce start at 0. The disable debounce on the
            // next-but-one item starts at 1, which is the case for every second-based
            // DISABLE_DEBOUNCE item in this method.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_OIL_PRES_WRN_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_OIL_PRES_WRN_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_OIL_PRES_WRN_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // ViewToggleUint gets a caption key and two state keys, ENABLED then DISABLED. Every
            // event block here, warning or shutdown, ends with one of these.
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_OIL_PRES_WRN_INVALID_IS_EVENT,
                "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // Engine Shutdown
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, "LABEL_OIL_PRESSURE_ALARM", 2, FontStyle.Bold));

            // The shutdown block starts with the same four-entry operating mode list as the
            // warning block.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_OIL_PRES_SHDW_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same three run state entries as the warning block.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_OIL_PRES_SHDW_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Shutdown blocks offer only two outcomes: OPTION_EVENT_SHDW_IMMED pairs with 0x04 and
            // OPTION_EVENT_SHDW_GRACEFULL with 0x03, listed in descending value order. Every
            // shutdown ERROR_OPP list here uses this pair.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_OIL_PRES_SHDW_ERROR_OPP,
               new string[] { "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL" },
               new UInt32[] { 0x04, 0x03 }));


            // Identical arguments to the warning compare value above.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_OIL_PRES_SHDW_COMPARE_VALUE, 1, 0, 1000, 0, 1,
                3, "UNITS_KPA", "UNITS_KPA"));

            // The shutdown block has only ignore delay and enable debounce. No DISABLE_DEBOUNCE
            // item is registered for it.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_OIL_PRES_SHDW_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_OIL_PRES_SHDW_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));

            // Closes the oil pressure shutdown block. The next item opens the engine temperature
            // tab.
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_OIL_PRES_SHDW_INVALID_IS_EVENT,
                "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // Engine Temperature
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, "LABEL_TAB_ENGINE_TEMP"));

            // The engine temperature tab holds four blocks in this order: low warning, low
            // shutdown, high warning, high shutdown.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, "LABEL_LOW_TEMP_PRE_ALARM", 2, FontStyle.Bold));

            // Same four operating mode entries as the other event blocks.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_TEMP_WRN_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", 
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same three run state entries.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_TEMP_WRN_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Same warning mapping: normal 0x00, derate 0x02, go-to-run 0x01.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_TEMP_WRN_ERROR_OPP,
               new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" },
               new UInt32[] { 0x00, 0x02, 0x01 }));

            // Temperature compare values pass 1, 0, 250, -40, 1, 1 with UNITS_CELCIUS twice. The
            // fourth number is -40 here where the oil pressure compare values pass 0, and the
            // sixth is 1 where theirs is 3.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_TEMP_WRN_COMPARE_VALUE, 1, 0, 250, -40, 1,
                1, "UNITS_CELCIUS", "UNITS_CELCIUS"));

            // The temperature timers use the minute overload, with 0.1m, 1/60 as
            // 0.0166666666666667m, and one decimal place, in place of the plain seconds form used
            // by the other event tabs.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_TEMP_WRN_ENGINE_RUN_IGNORE_DELAY, 0.1m, 0, 65535, 0.0m, 0.0166666666666667m, 1, "UNITS_MINUTES"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_TEMP_WRN_ENABLE_DEBOUNCE_TIME, 0.1m, 0, 65535, 0.0m, 0.0166666666666667m, 1, "UNITS_MINUTES"));
            // The disable debounce uses 6 as its second number where the enable debounce uses 0,
            // matching the 6 in the battery recharge delay.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_TEMP_WRN_DISABLE_DEBOUNCE_TIME, 0.1m, 6, 65535, 0.0m, 0.0166666666666667m, 1, "UNITS_MINUTES"));

            // Closes the low temperature warning block.
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_TEMP_WRN_INVALID_IS_EVENT,
                "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // Engine Shutdown
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, "LABEL_LOW_TEMP_ALARM", 2, FontStyle.Bold));

            // Low temperature shutdown block; same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_TEMP_SHDW_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_TEMP_SHDW_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Same two shutdown outcomes, immediate 0x04 and graceful 0x03.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_TEMP_SHDW_ERROR_OPP,
               new string[] { "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL" },
               new UInt32[] { 0x04, 0x03 }));


            // Same temperature compare arguments as the warning, including -40.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_TEMP_SHDW_COMPARE_VALUE, 1, 0, 250, -40, 1,
               1, "UNITS_CELCIUS", "UNITS_CELCIUS"));

            // Two minute timers only, following the shutdown block pattern.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_TEMP_SHDW_ENGINE_RUN_IGNORE_DELAY, 0.1m, 0, 65535, 0.0m, 0.0166666666666667m, 1, "UNITS_MINUTES"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_TEMP_SHDW_ENABLE_DEBOUNCE_TIME, 0.1m, 0, 65535, 0.0m, 0.0166666666666667m, 1, "UNITS_MINUTES"));

            // Closes the low temperature shutdown block.
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_TEMP_SHDW_INVALID_IS_EVENT,
                "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));



            // Engine Temperature
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, "LABEL_HIGH_TEMP_PRE_ALARM", 2, FontStyle.Bold));

            // High temperature warning block; same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_TEMP_WRN_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", 
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_TEMP_WRN_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Same warning mapping of three outcomes.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_TEMP_WRN_ERROR_OPP,
               new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" },
               new UInt32[] { 0x00, 0x02, 0x01 }));

            // Same arguments as the low temperature compare values; the high and low thresholds
            // differ only in parameter id.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_TEMP_WRN_COMPARE_VALUE, 1, 0, 250, -40, 1,
               1, "UNITS_CELCIUS", "UNITS_CELCIUS"));

            // Minute timers as in the low temperature warning, including the 6 on the disable
            // debounce two items down.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_TEMP_WRN_ENGINE_RUN_IGNORE_DELAY, 0.1m, 0, 65535, 0.0m, 0.0166666666666667m, 1, "UNITS_MINUTES"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_TEMP_WRN_ENABLE_DEBOUNCE_TIME, 0.1m, 0, 65535, 0.0m, 0.0166666666666667m, 1, "UNITS_MINUTES"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_TEMP_WRN_DISABLE_DEBOUNCE_TIME, 0.1m, 6, 65535, 0.0m, 0.0166666666666667m, 1, "UNITS_MINUTES"));

            // Closes the high temperature warning block.
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_TEMP_WRN_INVALID_IS_EVENT,
                "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // Engine Shutdown
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, "LABEL_HIGH_TEMP_ALARM", 2, FontStyle.Bold));

            // High temperature shutdown block; same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_TEMP_SHDW_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_TEMP_SHDW_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Same two shutdown outcomes.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_TEMP_SHDW_ERROR_OPP,
               new string[] { "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL" },
               new UInt32[] { 0x04, 0x03 }));

            // Same temperature compare arguments.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_TEMP_SHDW_COMPARE_VALUE, 1, 0, 250, -40, 1,
               1, "UNITS_CELCIUS", "UNITS_CELCIUS"));

            // Two minute timers, as in the other shutdown blocks.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_TEMP_SHDW_ENGINE_RUN_IGNORE_DELAY, 0.1m, 0, 65535, 0.0m, 0.0166666666666667m, 1, "UNITS_MINUTES"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_TEMP_SHDW_ENABLE_DEBOUNCE_TIME, 0.1m, 0, 65535, 0.0m, 0.0166666666666667m, 1, "UNITS_MINUTES"));

            // Closes the engine temperature tab's last block.
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_TEMP_SHDW_INVALID_IS_EVENT,
                "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // The fuel level tab holds a warning block and then a shutdown block.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, "LABEL_TAB_FUEL_LEVEL"));

            // Heading for the low fuel warning.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, "LABEL_LOW_FUEL_PRE_ALARM", 2, FontStyle.Bold));

            // Same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_FUEL_WRN_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_FUEL_WRN_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Same warning mapping.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_FUEL_WRN_ERROR_OPP,
               new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" },
               new UInt32[] { 0x00, 0x02, 0x01 }));

            // 0.01m appears twice, and the 2 matches its two decimal places, with
            // UNITS_PERCENTAGE. The fuel shutdown compare value passes the same arguments.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_FUEL_WRN_COMPARE_VALUE, 0.01m, 0, 65535, 0m, 0.01m, 2, "UNITS_PERCENTAGE"));

            // Back to plain seconds timers, unlike the temperature tab.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_FUEL_WRN_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_FUEL_WRN_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_FUEL_WRN_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // Closes the fuel warning block.
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_FUEL_WRN_INVALID_IS_EVENT,
                "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // Heading for the low fuel shutdown.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, "LABEL_LOW_FUEL_ALARM", 2, FontStyle.Bold));

            // Same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_FUEL_SHDW_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_FUEL_SHDW_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Same two shutdown outcomes.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_FUEL_SHDW_ERROR_OPP,
               new string[] { "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL" },
               new UInt32[] { 0x04, 0x03 }));


            // Same percentage arguments as the warning compare value.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_FUEL_SHDW_COMPARE_VALUE, 0.01m, 0, 65535, 0m, 0.01m, 2, "UNITS_PERCENTAGE"));
            // Two seconds timers, as in the other shutdown blocks.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_FUEL_SHDW_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_FUEL_SHDW_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));

            // Closes the fuel tab.
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_FUEL_SHDW_INVALID_IS_EVENT,
                "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));


            // The battery tab holds two warning blocks, low then high. Neither has a SHDW
            // counterpart here.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, "LABEL_TAB_BATTERY"));

            // Heading for the low battery block, whose ids are EVENT_LOW_BATT_WRN_*.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, "LABEL_LOW_BATTERY_ALARM", 2, FontStyle.Bold));

            // Same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_BATT_WRN_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", 
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_BATT_WRN_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Same warning mapping.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_BATT_WRN_ERROR_OPP,
               new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" },
               new UInt32[] { 0x00, 0x02, 0x01 }));

            // 0.05m appears twice with 2 decimal places and UNITS_VOLTS, as in the battery
            // recharge threshold. The decimal literal 0m and the int literals 65535 and 0 are
            // mixed in one call.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_BATT_WRN_COMPARE_VALUE, 0.05m, 0m, 65535, 0, 0.05m, 2, "UNITS_VOLTS"));

            // The 0m bound is a decimal literal; it is otherwise the same seconds timer shape as
            // the other tabs.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_BATT_WRN_ENGINE_RUN_IGNORE_DELAY, 1, 0m, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_BATT_WRN_ENABLE_DEBOUNCE_TIME, 1, 0m, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_BATT_WRN_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // Closes the low battery block.
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_LOW_BATT_WRN_INVALID_IS_EVENT,
                "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // Heading for the high battery block, whose ids are EVENT_HIGH_BATT_WRN_*.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, "LABEL_HIGH_BATTERY_ALARM", 2, FontStyle.Bold));

            // Same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_BATT_WRN_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_BATT_WRN_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Same warning mapping.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_BATT_WRN_ERROR_OPP,
               new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" },
               new UInt32[] { 0x00, 0x02, 0x01 }));

            // Same voltage arguments as the low battery compare value.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_BATT_WRN_COMPARE_VALUE, 0.05m, 0m, 65535, 0, 0.05m, 2, "UNITS_VOLTS"));

            // Same seconds timers as the low battery block.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_BATT_WRN_ENGINE_RUN_IGNORE_DELAY, 1, 0m, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_BATT_WRN_ENABLE_DEBOUNCE_TIME, 1, 0m, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_BATT_WRN_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // Closes the battery tab.
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_BATT_WRN_INVALID_IS_EVENT,
                "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));



            // The overspeed tab holds only a shutdown block, with EVENT_HIGH_SPEED_SHDW_* ids and
            // no warning block.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, "LABEL_TAB_OVERSPEED"));

            // Heading for the overspeed shutdown.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, "LABEL_OVERSPEED_ALARM", 2, FontStyle.Bold));

            // Same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_SPEED_SHDW_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_SPEED_SHDW_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Same two shutdown outcomes.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_SPEED_SHDW_ERROR_OPP,
               new string[] { "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL" },
               new UInt32[] { 0x04, 0x03 }));


            // Uses the short seconds-style overload with UNITS_RPM. It is the only compare value
            // on these tabs with an RPM unit and no extra scaling numbers.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_SPEED_SHDW_COMPARE_VALUE, 1, 0m, 65535, "UNITS_RPM"));
            // Two seconds timers, following the shutdown block pattern.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_SPEED_SHDW_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_SPEED_SHDW_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            // Closes the overspeed tab.
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP800C, ParameterId.EVENT_HIGH_SPEED_SHDW_INVALID_IS_EVENT,
                "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));



            // Event Extern (Transducer)
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, "LABEL_TAB_TRANS_1"));

            // The transducer tab holds low warning, low shutdown, high warning and high shutdown
            // blocks, all in GROUP_EVENT_EXTRN_IN. LABEL_TAB_TRANS_1 is also the heading of the
            // transducer input setup tab near the end of this method.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, "LABEL_LOW_TRANS_WARNING", 2, FontStyle.Bold));

            // Same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_LOW_TRANS_1_WRN_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_LOW_TRANS_1_WRN_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Same warning mapping.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_LOW_TRANS_1_WRN_ERROR_OPP,
               new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" },
               new UInt32[] { 0x00, 0x02, 0x01 }));


            // This five-id form of ViewUpDownTransScale ties the compare value to the TRANSUDCER_1
            // 4mA value, 20mA value, setup units and display units. Those four parameters are
            // edited by the items registered on the transducer input setup tab, so renaming or
            // replacing them means changing all four compare values here too.
            ViewAdd(new ViewUpDownTransScale(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_LOW_TRANS_1_WRN_COMPARE_VALUE,
                ParameterId.TRANSUDCER_1_4mA_VALUE, ParameterId.TRANSUDCER_1_20mA_VALUE, ParameterId.TRANSUDCER_1_SETUP_UNITS, ParameterId.TRANSUDCER_1_DISPLAY_UNITS));

            // Seconds timers, with the disable debounce starting at 1.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_LOW_TRANS_1_WRN_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_LOW_TRANS_1_WRN_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_LOW_TRANS_1_WRN_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // Closes the low transducer warning block.
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_LOW_TRANS_1_WRN_INVALID_IS_EVENT,
                "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // Shutdown
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, "LABEL_LOW_TRANS_SHUTDOWN", 2, FontStyle.Bold));

            // Low transducer shutdown block; same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_LOW_TRANS_1_SHDW_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", 
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_LOW_TRANS_1_SHDW_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Same two shutdown outcomes.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_LOW_TRANS_1_SHDW_ERROR_OPP,
               new string[] { "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL" },
               new UInt32[] { 0x04, 0x03 }));


            // Same four TRANSUDCER_1 ids as the warning compare value.
            ViewAdd(new ViewUpDownTransScale(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_LOW_TRANS_1_SHDW_COMPARE_VALUE,
                ParameterId.TRANSUDCER_1_4mA_VALUE, ParameterId.TRANSUDCER_1_20mA_VALUE, ParameterId.TRANSUDCER_1_SETUP_UNITS, ParameterId.TRANSUDCER_1_DISPLAY_UNITS));

            // Two seconds timers for the shutdown block.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_LOW_TRANS_1_SHDW_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_LOW_TRANS_1_SHDW_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));

            // Closes the low transducer shutdown block.
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_LOW_TRANS_1_SHDW_INVALID_IS_EVENT,
                "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // Heading for the high transducer warning.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, "LABEL_HIGH_TRANS_WARNING", 2, FontStyle.Bold));

            // Same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_HIGH_TRANS_1_WRN_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_HIGH_TRANS_1_WRN_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Same warning mapping.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_HIGH_TRANS_1_WRN_ERROR_OPP,
               new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" },
               new UInt32[] { 0x00, 0x02, 0x01 }));


            // Same four TRANSUDCER_1 ids; only the compare parameter id is the high one.
            ViewAdd(new ViewUpDownTransScale(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_HIGH_TRANS_1_WRN_COMPARE_VALUE,
                ParameterId.TRANSUDCER_1_4mA_VALUE, ParameterId.TRANSUDCER_1_20mA_VALUE, ParameterId.TRANSUDCER_1_SETUP_UNITS, ParameterId.TRANSUDCER_1_DISPLAY_UNITS));

            // Seconds timers, as for the low warning.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_HIGH_TRANS_1_WRN_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_HIGH_TRANS_1_WRN_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_HIGH_TRANS_1_WRN_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // Closes the high transducer warning block.
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_HIGH_TRANS_1_WRN_INVALID_IS_EVENT,
                "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // Shutdown
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, "LABEL_HIGH_TRANS_SHUTDOWN", 2, FontStyle.Bold));

            // High transducer shutdown block; same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_HIGH_TRANS_1_SHDW_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_HIGH_TRANS_1_SHDW_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Same two shutdown outcomes.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_HIGH_TRANS_1_SHDW_ERROR_OPP,
               new string[] { "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL" },
               new UInt32[] { 0x04, 0x03 }));


            // Fourth and last compare value tied to the TRANSUDCER_1 ids.
            ViewAdd(new ViewUpDownTransScale(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_HIGH_TRANS_1_SHDW_COMPARE_VALUE,
                ParameterId.TRANSUDCER_1_4mA_VALUE, ParameterId.TRANSUDCER_1_20mA_VALUE, ParameterId.TRANSUDCER_1_SETUP_UNITS, ParameterId.TRANSUDCER_1_DISPLAY_UNITS));

            // Two seconds timers for the shutdown block.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_HIGH_TRANS_1_SHDW_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_HIGH_TRANS_1_SHDW_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));

            // Closes the transducer event tab.
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP800C, ParameterId.EVENT_HIGH_TRANS_1_SHDW_INVALID_IS_EVENT,
                "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));


            // Alarm Setup Tab
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, "LABEL_TAB_AUDIBLE_ALARM_OUTPUT"));

            // The audible output blocks have only an operating mode list and two debounce timers.
            // They have no disable states, error operation, compare value or invalid toggle.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, "LABEL_PRE_START_ALARM", 2, FontStyle.Bold));
            // Same four operating mode entries used by the event blocks.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.EVENT_AUTOSTART_ALARM_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Enable debounce starts at 0 and disable debounce at 1, as elsewhere.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.EVENT_AUTOSTART_ALARM_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.EVENT_AUTOSTART_ALARM_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // Second audible block, for the alarm buzzer.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, "LABEL_ALARM_BUZZER", 2, FontStyle.Bold));
            // Same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.EVENT_ALARM_ALARM_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same debounce pair.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.EVENT_ALARM_ALARM_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.EVENT_ALARM_ALARM_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // Third audible block, for the warning buzzer.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, "LABEL_WARNING_BUZZER", 2, FontStyle.Bold));
            // Same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.EVENT_WARNING_ALARM_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same debounce pair.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.EVENT_WARNING_ALARM_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.EVENT_WARNING_ALARM_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // The self-test heading covers a drop-down and a duration.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, "LABEL_SELF_TEST", 2, FontStyle.Bold));
            // Disabled/enabled keys paired with 0 and 1, with the values typed short[].
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.NV_PRESTART_OUTPUT_SELF_TEST,
               new string[] { "OPTION_DISABLED", "OPTION_ENABLED" },
               new short[] { 0x00, 0x01 }));

            // Self-test duration in seconds, with 1, 0, 65535.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.NV_SELF_TEST_DURATION, 1, 0, 65535, "UNITS_SECONDS"));


            // Visual Alarm Output
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, "LABEL_TAB_VISUAL_ALARM_OUTPUT"));

            // The visual output tab reuses the audible tab's heading keys, LABEL_PRE_START_ALARM,
            // LABEL_ALARM_BUZZER and LABEL_WARNING_BUZZER. Only the EVENT_VISUAL_* parameter ids
            // tell the two tabs apart.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, "LABEL_PRE_START_ALARM", 2, FontStyle.Bold));
            // Same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same debounce pair as the audible pre-start block.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // Same heading key as the audible alarm buzzer.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, "LABEL_ALARM_BUZZER", 2, FontStyle.Bold));
            // Same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.EVENT_VISUAL_ALARM_ALARM_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same debounce pair.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.EVENT_VISUAL_ALARM_ALARM_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.EVENT_VISUAL_ALARM_ALARM_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // Same heading key as the audible warning buzzer.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, "LABEL_WARNING_BUZZER", 2, FontStyle.Bold));
            // Same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.EVENT_VISUAL_WARNING_ALARM_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same debounce pair.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.EVENT_VISUAL_WARNING_ALARM_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.EVENT_VISUAL_WARNING_ALARM_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));


            // This tab has no heading label; its three items follow the tab directly.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, "LABEL_TAB_OUTPUT_ATSPEED"));

            // The at-speed trigger and the low and high disable speeds share 10, 0, 8000 with
            // UNITS_RPM, the same numbers as the throttle request speeds.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.NV_ENGINE_AT_SPEED_TRIGGER, 10, 0, 8000, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.NV_ENGINE_AT_SPEED_LOW_DISABLE, 10, 0, 8000, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP800C, ParameterId.NV_ENGINE_AT_SPEED_HIGH_DISABLE, 10, 0, 8000, "UNITS_RPM"));

            // Event Aux Input
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, "LABEL_TAB_SWITCH_INPUT_COOLANT"));

            // Each switch input tab has the same shape: operating modes, disable states, a
            // normally closed/open choice, a five-way error operation, three timers, then LED
            // colour and flash rate. The two aux tabs also carry SPN and FMI.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_COOLANT_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_COOLANT_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // The compare value here is a drop-down rather than a number:
            // OPTION_EVENT_NORMALY_CLOSED stores 0x00 and OPTION_EVENT_NORMALY_OPENED stores 0x01.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_COOLANT_COMPARE_VALUE,
               new string[] { "OPTION_EVENT_NORMALY_CLOSED", "OPTION_EVENT_NORMALY_OPENED" },
               new UInt32[] { 0x00, 0x01 }));

            // The five-way list joins the warning and shutdown outcomes with the same values:
            // normal 0x00, immediate 0x04, graceful 0x03, derate 0x02, go-to-run 0x01. Each key
            // stores the same number here as it does in the shorter lists.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_COOLANT_ERROR_OPP,
               new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" },
               new UInt32[] { 0x00, 0x04, 0x03, 0x02, 0x01 }));

            // Three seconds timers, with the disable debounce starting at 1.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_COOLANT_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_COOLANT_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_COOLANT_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // Amber pairs with 0x00 and red with 0x01.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_COOLANT_LED_SELECT,
            new string[] { "OPTION_EVENT_LED_AMBER", "OPTION_EVENT_LED_RED" },
               new UInt32[] { 0x00, 0x01 }));
            // By index, slow flash pairs with 0x00, fast flash with 0x01 and solid with 0x03, so
            // no entry stores 0x02. Every FLASH_RATE list in this method uses this mapping.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_COOLANT_FLASH_RATE,
            new string[] { "OPTION_EVENT_LED_SLOW_FLASH", "OPTION_EVENT_LED_FAST_FLASH", "OPTION_EVENT_LED_SOLID" },
               new UInt32[] { 0x00, 0x01, 0x03 }));


            // Event Aux Input
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, "LABEL_TAB_SWITCH_INPUT_OIL_PRESS"));

            // The oil pressure switch tab repeats the coolant tab's shape with EVENT_AUX_IN_OIL_*
            // ids.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_OIL_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_OIL_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Same normally closed/open pairing.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_OIL_COMPARE_VALUE,
               new string[] { "OPTION_EVENT_NORMALY_CLOSED", "OPTION_EVENT_NORMALY_OPENED" },
               new UInt32[] { 0x00, 0x01 }));

            // Same five-way outcome mapping.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_OIL_ERROR_OPP,
               new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" },
               new UInt32[] { 0x00, 0x04, 0x03, 0x02, 0x01 }));

            // Same three seconds timers.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_OIL_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_OIL_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_OIL_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // Same LED colour pairing.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_OIL_LED_SELECT,
            new string[] { "OPTION_EVENT_LED_AMBER", "OPTION_EVENT_LED_RED" },
               new UInt32[] { 0x00, 0x01 }));
            // Same flash mapping, which skips 0x02.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_OIL_FLASH_RATE,
            new string[] { "OPTION_EVENT_LED_SLOW_FLASH", "OPTION_EVENT_LED_FAST_FLASH", "OPTION_EVENT_LED_SOLID" },
               new UInt32[] { 0x00, 0x01, 0x03 }));


            // Event Aux Input
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, "LABEL_TAB_SWITCH_INPUT_FUEL"));

            // The fuel switch tab repeats the same shape with EVENT_AUX_IN_FUEL_* ids.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_FUEL_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", 
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_FUEL_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Same normally closed/open pairing.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_FUEL_COMPARE_VALUE,
               new string[] { "OPTION_EVENT_NORMALY_CLOSED", "OPTION_EVENT_NORMALY_OPENED" },
               new UInt32[] { 0x00, 0x01 }));

            // Same five-way outcome mapping.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_FUEL_ERROR_OPP,
               new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" },
               new UInt32[] { 0x00, 0x04, 0x03, 0x02, 0x01 }));

            // Same three seconds timers.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_FUEL_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_FUEL_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_FUEL_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // Same LED colour pairing.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_FUEL_LED_SELECT,
            new string[] { "OPTION_EVENT_LED_AMBER", "OPTION_EVENT_LED_RED" },
               new UInt32[] { 0x00, 0x01 }));
            // Same flash mapping.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_FUEL_FLASH_RATE,
            new string[] { "OPTION_EVENT_LED_SLOW_FLASH", "OPTION_EVENT_LED_FAST_FLASH", "OPTION_EVENT_LED_SOLID" },
               new UInt32[] { 0x00, 0x01, 0x03 }));

            // The first aux switch tab adds SPN and FMI items to the common switch input shape.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, "LABEL_TAB_SWITCH_AUX_1"));

            // Same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_1_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_1_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Same normally closed/open pairing.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_1_COMPARE_VALUE,
               new string[] { "OPTION_EVENT_NORMALY_CLOSED", "OPTION_EVENT_NORMALY_OPENED" },
               new UInt32[] { 0x00, 0x01 }));

            // Same five-way outcome mapping.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_1_ERROR_OPP,
               new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" },
               new UInt32[] { 0x00, 0x04, 0x03, 0x02, 0x01 }));

            // Same three seconds timers.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_1_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_1_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_1_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // 524287 is 2^19 − 1 and 31 is 2^5 − 1, the largest values of the 19-bit SPN and 5-bit
            // FMI fields defined by SAE J1939.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_1_SPN, 1, 0, 524287, ""));
            // FMI upper bound of 31, the largest 5-bit value.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_1_FMI, 1, 0, 31, ""));

            // Same LED colour pairing.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_1_LED_SELECT,
            new string[] { "OPTION_EVENT_LED_AMBER", "OPTION_EVENT_LED_RED" },
               new UInt32[] { 0x00, 0x01 }));
            // Same flash mapping.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_1_FLASH_RATE,
            new string[] { "OPTION_EVENT_LED_SLOW_FLASH", "OPTION_EVENT_LED_FAST_FLASH", "OPTION_EVENT_LED_SOLID" },
               new UInt32[] { 0x00, 0x01, 0x03 }));

            // The second aux switch tab is identical to the first apart from the _2 ids and its
            // tab label key.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, "LABEL_TAB_SWITCH_AUX_2"));

            // Same operating mode list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_2_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_2_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Same normally closed/open pairing.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_2_COMPARE_VALUE,
               new string[] { "OPTION_EVENT_NORMALY_CLOSED", "OPTION_EVENT_NORMALY_OPENED" },
               new UInt32[] { 0x00, 0x01 }));

            // Same five-way outcome mapping.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_2_ERROR_OPP,
               new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" },
               new UInt32[] { 0x00, 0x04, 0x03, 0x02, 0x01 }));

            // Same three seconds timers.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_2_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_2_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_2_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));
            // Same J1939 bounds as aux 1: 524287 for SPN and 31 for FMI.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_2_SPN, 1, 0, 524287, ""));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_2_FMI, 1, 0, 31, ""));

            // Same LED colour pairing.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_2_LED_SELECT,
            new string[] { "OPTION_EVENT_LED_AMBER", "OPTION_EVENT_LED_RED" },
               new UInt32[] { 0x00, 0x01 }));
            // Same flash mapping.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_IN_2_FLASH_RATE,
            new string[] { "OPTION_EVENT_LED_SLOW_FLASH", "OPTION_EVENT_LED_FAST_FLASH", "OPTION_EVENT_LED_SOLID" },
               new UInt32[] { 0x00, 0x01, 0x03 }));



            // Output Setup
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP800C, "LABEL_TAB_ALARM_OUTPUT"));

            // Each output tab has operating modes, disable states, an input signal list and three
            // timers, with no compare value or error operation.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP800C, ParameterId.EVENT_ALARM_OUTPUT_0_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3",
                              "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP800C, ParameterId.EVENT_ALARM_OUTPUT_0_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // Thirty label keys are paired by index with thirty uint numbers, which are not in
            // ascending order. For example, OPTION_OUTPUT_ENGINE_RUNNING is at index 4 and pairs
            // with 1041, and OPTION_OUTPUT_PUMP_PRIMED is last and pairs with 1246. The LS 6
            // output uses the identical two arrays, so any edit has to be copied there position
            // for position.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP800C, ParameterId.EVENT_ALARM_OUTPUT_0_INPUT_SIGNAL,
               new string[] {   
                                   "OPTION_AUDIBLE_OUTPUT_ALARM_EVENT",
                                   "OPTION_VISUAL_OUTPUT_ALARM_EVENT",
                                   "OPTION_OUTPUT_AS_ACTIVE",
                                   "OPTION_OUTPUT_AT_SPEED",
                                   "OPTION_OUTPUT_ENGINE_RUNNING",
                                   "OPTION_OUTPUT_LOW_FUEL",
                                   "OPTION_OUTPUT_AMBER",
                                   "OPTION_OUTPUT_RED_LED",
                                   "OPTION_OUTPUT_BLUE_LED",
                                   "OPTION_OUTPUT_PREHEAT_LED",
                                   "OPTION_OUTPUT_AUX_SW_1",
                                   "OPTION_OUTPUT_AUX_SW_2",
                                   "OPTION_OUTPUT_AUX_SW_4",
                                   "OPTION_OUTPUT_AUX_SW_5",
                                   "OPTION_OUTPUT_AUX_SW_8",
                                   "OPTION_OUTPUT_AUX_SW_9",
                                   "OPTION_OUTPUT_AUX_SW_10",
                                   "OPTION_OUTPUT_AUX_SW_11",
                                   "OPTION_OUTPUT_AS_SW_1",
                                   "OPTION_OUTPUT_AS_SW_2",
                                   "OPTION_OUTPUT_ESTOP_SW",
                                   "OPTION_OUTPUT_KEY_SW_RUN",
                                   "OPTION_OUTPUT_KEY_SW_CRANK",
                                   "OPTION_OUTPUT_KEY_SW_AS",
                                   "OPTION_OUTPUT_FUEL_SW",
                                   "OPTION_OUTPUT_OIL_PRESS",
                                   "OPTION_OUTPUT_COOLANT_SW",
                                   "OPTION_OUTPUT_RPM_UP_SW",
                                   "OPTION_OUTPUT_RPM_DOWN_SW",
                                   "OPTION_OUTPUT_PUMP_PRIMED"},
                new uint[] {   
                                   1210, 1224, 1209, 1211, 1041, 1212, 1056, 1057, 1064, 1059,
                                   1083, 1084, 1088, 1087, 1090, 1089, 1085, 1079, 1073, 1072,
                                   1086, 1074, 1076, 1075, 1082, 1081, 1080, 1071, 1070, 1246
                                   }));


            // Seconds timers with the disable debounce starting at 1.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP800C, ParameterId.EVENT_ALARM_OUTPUT_0_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP800C, ParameterId.EVENT_ALARM_OUTPUT_0_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP800C, ParameterId.EVENT_ALARM_OUTPUT_0_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // The LS 6 output tab mirrors the alarm output tab with EVENT_AUX_OUT_LS_OUTPUT_6_*
            // ids.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP800C, "LABEL_TAB_LS_6_OUTPUT"));

            // Same four operating mode entries, written on one line.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_VALID_OPERATING_MODES,
               new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" },
               new UInt32[] { 0x00, 0x01, 0x02, 0x03 }));

            // Same run state list.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_DISABLE_STATES,
               new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" },
               new UInt32[] { 0x00, 0x01, 0x02 }));

            // The same thirty keys and thirty numbers as the alarm output list, in the same order.
            // Keeping the two lists identical is left to whoever edits them.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_INPUT_SIGNAL,
               new string[] {   
                                   "OPTION_AUDIBLE_OUTPUT_ALARM_EVENT",
                                   "OPTION_VISUAL_OUTPUT_ALARM_EVENT",
                                   "OPTION_OUTPUT_AS_ACTIVE",
                                   "OPTION_OUTPUT_AT_SPEED",
                                   "OPTION_OUTPUT_ENGINE_RUNNING",
                                   "OPTION_OUTPUT_LOW_FUEL",
                                   "OPTION_OUTPUT_AMBER",
                                   "OPTION_OUTPUT_RED_LED",
                                   "OPTION_OUTPUT_BLUE_LED",
                                   "OPTION_OUTPUT_PREHEAT_LED",
                                   "OPTION_OUTPUT_AUX_SW_1",
                                   "OPTION_OUTPUT_AUX_SW_2",
                                   "OPTION_OUTPUT_AUX_SW_4",
                                   "OPTION_OUTPUT_AUX_SW_5",
                                   "OPTION_OUTPUT_AUX_SW_8",
                                   "OPTION_OUTPUT_AUX_SW_9",
                                   "OPTION_OUTPUT_AUX_SW_10",
                                   "OPTION_OUTPUT_AUX_SW_11",
                                   "OPTION_OUTPUT_AS_SW_1",
                                   "OPTION_OUTPUT_AS_SW_2",
                                   "OPTION_OUTPUT_ESTOP_SW",
                                   "OPTION_OUTPUT_KEY_SW_RUN",
                                   "OPTION_OUTPUT_KEY_SW_CRANK",
                                   "OPTION_OUTPUT_KEY_SW_AS",
                                   "OPTION_OUTPUT_FUEL_SW",
                                   "OPTION_OUTPUT_OIL_PRESS",
                                   "OPTION_OUTPUT_COOLANT_SW",
                                   "OPTION_OUTPUT_RPM_UP_SW",
                                   "OPTION_OUTPUT_RPM_DOWN_SW",
                                   "OPTION_OUTPUT_PUMP_PRIMED"},
                new uint[] {   
                                   1210, 1224, 1209, 1211, 1041, 1212, 1056, 1057, 1064, 1059,
                                   1083, 1084, 1088, 1087, 1090, 1089, 1085, 1079, 1073, 1072,
                                   1086, 1074, 1076, 1075, 1082, 1081, 1080, 1071, 1070, 1246
                                   }));


            // Same three seconds timers as the alarm output.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP800C, ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // Event for J1939 Source Indentification
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, "LABEL_TAB_ENGINE_DATA_SOURCE"));
            // The four data source items share OPTION_AUTO 0x01, OPTION_CANBUS 0x02 and
            // OPTION_MEASURED 0x03, so no entry stores zero. They differ only in parameter id:
            // tach, hours, coolant temperature and oil pressure.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.NV_ENGINE_TACH_DATA_SOURCE,
                new string[] { "OPTION_AUTO", "OPTION_CANBUS", "OPTION_MEASURED" },
                new byte[] { 0x01, 0x02, 0x03 }));

            // Same three-way pairing, for engine hours.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.NV_ENGINE_HOURS_DATA_SOURCE,
                new string[] { "OPTION_AUTO", "OPTION_CANBUS", "OPTION_MEASURED" },
                new byte[] { 0x01, 0x02, 0x03 }));

            // Same three-way pairing, for coolant temperature.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.NV_ENGINE_COOLANT_TEMP_DATA_SOURCE,
                new string[] { "OPTION_AUTO", "OPTION_CANBUS", "OPTION_MEASURED" },
                new byte[] { 0x01, 0x02, 0x03 }));

            // Same three-way pairing, for oil pressure.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.NV_ENGINE_OIL_PRESSURE_DATA_SOURCE,
                new string[] { "OPTION_AUTO", "OPTION_CANBUS", "OPTION_MEASURED" },
                new byte[] { 0x01, 0x02, 0x03 }));

            // CAN bus Options
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, "LABEL_TAB_CANBUS_OPTIONS"));

            // Disabled/enabled with bytes 0x00/0x01. It is the only item on the CAN bus options
            // tab.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP800C, ParameterId.CANBUS_TERM_RES_ENABLED,
                new string[] { "OPTION_DISABLED", "OPTION_ENABLED" },
                new byte[] { 0x00, 0x01 }));

            // Transudcer Input 
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_INPUT_SETUP, ProductId.CP800C, "LABEL_TAB_TRANS_1"));
            // ViewUpDownFloat takes a float step 0.01f, lower and upper figures, and 2, matching
            // the step's two decimal places. This id and the 20mA id below are the same ids the
            // transducer compare values on the event tab name, so changes here reach those four
            // items.
            ViewAdd(new ViewUpDownFloat(ParameterGroupId.GROUP_INPUT_SETUP, ProductId.CP800C, ParameterId.TRANSUDCER_1_4mA_VALUE, 0.01f, -1000000, 1000000, 2, ""));
            // The 20mA end of the transducer span, passed with the same 0.01f step and 2 decimals
            // as the 4mA end.
            ViewAdd(new ViewUpDownFloat(ParameterGroupId.GROUP_INPUT_SETUP, ProductId.CP800C, ParameterId.TRANSUDCER_1_20mA_VALUE, 0.01f, -1000000, 10000000, 2, ""));
            // Sixteen unit keys paired with UInt32 values 0x00 to 0x0F, in label order. The
            // display units list below uses the same keys and values, and both ids are also
            // referenced by the transducer compare values.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_INPUT_SETUP, ProductId.CP800C, ParameterId.TRANSUDCER_1_SETUP_UNITS,
               new string[] { "OPTION_UNITS_KPA",
                           "OPTION_UNITS_PSI",
                           "OPTION_UNITS_BAR",
                           "OPTION_UNITS_inHG",
                           "OPTION_UNITS_mmHG",
                           "OPTION_UNITS_FT_H20",
                           "OPTION_UNITS_M_H20",
                           "OPTION_UNITS_METERS",
                           "OPTION_UNITS_FEET",
                           "OPTION_UNITS_DEG_C",
                           "OPTION_UNITS_DEG_F",
                           "OPTION_UNITS_DEG_K",
                           "OPTION_UNITS_FLOW_GPH",
                           "OPTION_UNITS_FLOW_GPM",
                           "OPTION_UNITS_FLOW_LPH",
                           "OPTION_UNITS_FLOW_LPM"},
               new UInt32[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F }));

            // A copy of the setup units list. Keeping the two lists identical keeps setup and
            // display choices numbered the same way.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_INPUT_SETUP, ProductId.CP800C, ParameterId.TRANSUDCER_1_DISPLAY_UNITS,
               new string[] { "OPTION_UNITS_KPA",
                           "OPTION_UNITS_PSI",
                           "OPTION_UNITS_BAR",
                           "OPTION_UNITS_inHG",
                           "OPTION_UNITS_mmHG",
                           "OPTION_UNITS_FT_H20",
                           "OPTION_UNITS_M_H20",
                           "OPTION_UNITS_METERS",
                           "OPTION_UNITS_FEET",
                           "OPTION_UNITS_DEG_C",
                           "OPTION_UNITS_DEG_F",
                           "OPTION_UNITS_DEG_K",
                           "OPTION_UNITS_FLOW_GPH",
                           "OPTION_UNITS_FLOW_GPM",
                           "OPTION_UNITS_FLOW_LPH",
                           "OPTION_UNITS_FLOW_LPM"},
               new UInt32[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F }));

            // A ViewUpDownFloat whose numbers are 1, 0, 5 and 0 with a "%" unit, so it uses int
            // literals where the two span items above use 0.01f.
            ViewAdd(new ViewUpDownFloat(ParameterGroupId.GROUP_INPUT_SETUP, ProductId.CP800C, ParameterId.TRANSDUCER_1_ZERO_OFFSET, 1, 0, 5, 0, "%"));

            // One character-entry item bound to two parameter ids, TRANSUDCER_1_NAME_LSTR and
            // TRANSUDCER_1_NAME_RSTR. The transducer name is therefore held across both
            // parameters, and changing one id without the other splits the pair.
            ViewAdd(new ViewChacterEntry_8(ParameterGroupId.GROUP_INPUT_SETUP, ProductId.CP800C, ParameterId.TRANSUDCER_1_NAME_LSTR, ParameterId.TRANSUDCER_1_NAME_RSTR));

            // Support information
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SUPPORT, ProductId.CP800C, "LABEL_TAB_SUPPORT"));
            // The last heading in the method; its label key names the product.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SUPPORT, ProductId.CP800C, "LABEL_ABOUT_CP800C", 2, FontStyle.Bold));
            // ViewAbout takes only group and product, like the engine template drop-down. It is
            // the final ViewAdd call in the method.
            ViewAdd(new ViewAbout(ParameterGroupId.GROUP_SUPPORT, ProductId.CP800C));
        } //SetupCP800C()
        #endregion CP800C
    }
}
