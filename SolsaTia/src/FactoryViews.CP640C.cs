/*
 * Builds the complete set of CP640C screens for the service tool in one pass. Every statement
 * constructs a view tagged with a parameter group and ProductId.CP640C, and most views also carry
 * a ParameterId; each view is then handed to ViewAdd. Views are registered strictly in sequence.
 * Each ViewTab opens a tab, and the labels, instruction blocks and editors after it, up to the
 * next ViewTab, are the ones grouped under it by the surrounding regions. Drop-down views pair a
 * list of upper-case text keys with a parallel array of stored codes, and up-down views carry
 * numeric limits plus a units key. Nothing here reads values or branches, so the order of calls is
 * the whole layout.
 */
using System;

namespace SolsaTia
{
    /// <summary>
    /// This class adds the views that make up the Service Tool.
    /// </summary>
    public static partial class FactoryViews
    {
        #region SetupCP640C

        /// <summary>
        /// This function builds the CP640C parameter views.
        /// </summary>
        private static void SetupCP640C()
        {
            #region "GAUGE LAYOUT SETTINGS" TAB

            // First tab of GROUP_LAYOUT. The gauge section registers sixteen GaugeLayout editors,
            // four per page for pages 1 to 4, and each page is introduced by its own bold label.
            // All sixteen pass the same trailing numbers 1, 1227 and 1265, so a change to any of
            // them has to be repeated on every call to keep the pages alike.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, "LABEL_TAB_GAUGES_LAYOUT"));
            // GAUGE LAYOUT PAGE 1
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, "LABEL_LAYOUT_GAUGE_PAGE_1", 2, System.Drawing.FontStyle.Bold));
            // Page 1 lists its slots in the order UL, UR, LL, LR. Pages 2 to 4 repeat that order,
            // and only the ParameterId values change from page to page.
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, ParameterId.GAUGE_LAYOUT_1_UL, 1, 1227, 1265));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, ParameterId.GAUGE_LAYOUT_1_UR, 1, 1227, 1265));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, ParameterId.GAUGE_LAYOUT_1_LL, 1, 1227, 1265));
            // This lower-right slot is the last editor of page 1; the bold label that follows
            // starts page 2. A new slot for this page belongs above that label.
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, ParameterId.GAUGE_LAYOUT_1_LR, 1, 1227, 1265));
            // GAUGE LAYOUT PAGE 2
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, "LABEL_LAYOUT_GAUGE_PAGE_2", 2, System.Drawing.FontStyle.Bold));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, ParameterId.GAUGE_LAYOUT_2_UL, 1, 1227, 1265));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, ParameterId.GAUGE_LAYOUT_2_UR, 1, 1227, 1265));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, ParameterId.GAUGE_LAYOUT_2_LL, 1, 1227, 1265));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, ParameterId.GAUGE_LAYOUT_2_LR, 1, 1227, 1265));
            // GAUGE LAYOUT PAGE 3
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, "LABEL_LAYOUT_GAUGE_PAGE_3", 2, System.Drawing.FontStyle.Bold));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, ParameterId.GAUGE_LAYOUT_3_UL, 1, 1227, 1265));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, ParameterId.GAUGE_LAYOUT_3_UR, 1, 1227, 1265));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, ParameterId.GAUGE_LAYOUT_3_LL, 1, 1227, 1265));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, ParameterId.GAUGE_LAYOUT_3_LR, 1, 1227, 1265));
            // GAUGE LAYOUT PAGE 4
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, "LABEL_LAYOUT_GAUGE_PAGE_4", 2, System.Drawing.FontStyle.Bold));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, ParameterId.GAUGE_LAYOUT_4_UL, 1, 1227, 1265));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, ParameterId.GAUGE_LAYOUT_4_UR, 1, 1227, 1265));
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, ParameterId.GAUGE_LAYOUT_4_LL, 1, 1227, 1265));
            // This is the last layout editor before the next ViewTab. Anything added after that
            // ViewTab falls under the options tab instead of this one.
            ViewAdd(new GaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, ParameterId.GAUGE_LAYOUT_4_LR, 1, 1227, 1265));

            #endregion

            #region "GAUGE LAYOUT OPTIONS" TAB

            // Second tab of GROUP_LAYOUT. It holds a bold adjustment heading, the adjustment
            // on/off list and a second bold heading, LABEL_LAYOUT_GAUGE_FULLSCALE. No editor
            // follows that heading before the regional tab opens, so it stands alone at the bottom
            // of this tab.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, "LABEL_TAB_GAUGES_OPTIONS"));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, "LABEL_LAYOUT_GAUGE_ADJUSTMENT", 2, System.Drawing.FontStyle.Bold));
            // OPTION_OFF stores 0x00 and OPTION_ON stores 0x01 as bytes. The same byte pair is
            // used for the beep, IT4 display control and PIN enable lists on the system options
            // tab.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, ParameterId.GAUGE_LAYOUT_ADJUST_ENABLE, new String[] { "OPTION_OFF", "OPTION_ON" }, new byte[] { 0x00, 0x01 }));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP640C, "LABEL_LAYOUT_GAUGE_FULLSCALE", 2, System.Drawing.FontStyle.Bold));

            #endregion

            #region ADD REGIONAL SUPPORT AND DISPLAY TAB

            // The regional tab holds four drop-downs. Each stores codes that count up from 0 in
            // the order the options are listed, so inserting an option anywhere but the end shifts
            // the code of every option after it.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_REGIONAL, ProductId.CP640C, "LABEL_TAB_REGIONAL"));
            // Every ViewLabel in this method passes 2 and FontStyle.Bold after its text key, so
            // headings look alike across all tabs.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_REGIONAL, ProductId.CP640C, "LABEL_REGIONAL", 2, System.Drawing.FontStyle.Bold));

            // Nine languages use codes 0 to 8, and each code equals the option's position in the
            // list. For example, OPTION_LANGUAGE_DUTCH is seventh and stores 6, while
            // OPTION_LANGUAGE_INDONESIAN is last and stores 8.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP640C, ParameterId.SYSTEM_REGIONAL_LANGUAGE, new string[] { "OPTION_LANGUAGE_ENGLISH", "OPTION_LANGUAGE_SWEDISH", "OPTION_LANGUAGE_FRENCH", "OPTION_LANGUAGE_GERMAN", "OPTION_LANGUAGE_SPANISH", "OPTION_LANGUAGE_ITALIAN", "OPTION_LANGUAGE_DUTCH", "OPTION_LANGUAGE_PORTUGESE", "OPTION_LANGUAGE_INDONESIAN" }, new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 }));
            // Pressure units store kPa as 0, psi as 1 and bar as 2. The volume and temperature
            // lists that follow use the same zero-based pattern with three and two entries.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP640C, ParameterId.SYSTEM_REGIONAL_PRESSURE, new string[] { "OPTION_PRESSURE_KPA", "OPTION_PRESSURE_PSI", "OPTION_PRESSURE_BAR" }, new byte[] { 0, 1, 2 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP640C, ParameterId.SYSTEM_REGIONAL_VOLUME, new string[] { "OPTION_VOLUME_LITERS", "OPTION_VOLUME_GALLONS", "OPTION_VOLUME_IMPERIALGALLONS" }, new byte[] { 0, 1, 2 }));
            // The temperature list has two entries, so only codes 0 and 1 can be stored through
            // it.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP640C, ParameterId.SYSTEM_REGIONAL_TEMPERATURE, new string[] { "OPTION_TEMPERATURE_CELSIUS", "OPTION_TEMPERATURE_FARENHEIT" }, new byte[] { 0, 1 }));

            #endregion

            #region "SYSTEM OPTIONS" TAB

            // GROUP_SYSTEM is spread over four separate tabs in this method: system options here,
            // then CAN bus addressing, engine data source and CAN bus options further down. Each
            // opens with its own ViewTab, and other groups' tabs sit between them.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, "LABEL_TAB_SYSTEM_OPTIONS"));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, "LABEL_SYSTEM_OPTIONS", 2, System.Drawing.FontStyle.Bold));
            // Button beep and IT4 display control use the same OPTION_OFF/OPTION_ON byte pair as
            // the layout adjustment, 0x00 and 0x01.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, ParameterId.SYSTEM_BUTTON_BEEP_ENABLE, new String[] { "OPTION_OFF", "OPTION_ON" }, new byte[] { 0x00, 0x01 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, ParameterId.SYSTEM_IT4_DISPLAY_CONTROL_ENABLED, new String[] { "OPTION_OFF", "OPTION_ON" }, new byte[] { 0x00, 0x01 }));

            // DEALER PIN SETUP
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, ParameterId.SYSTEM_PIN_ENABLE, new String[] { "OPTION_OFF", "OPTION_ON" }, new byte[] { 0x00, 0x01 }));
            // Three ViewPasswordFull editors follow, for SYSTEM_PIN_KEY, SYSTEM_ADMIN_PIN_KEY and
            // SYSTEM_SU_PIN_KEY. Only the first has an on/off enable list in front of it; the
            // admin and SU keys get no enable list in this method.
            ViewAdd(new ViewPasswordFull(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, ParameterId.SYSTEM_PIN_KEY, "OPTION_PIN_ENTRY"));
            // ADMIN PIN SETUP
            ViewAdd(new ViewPasswordFull(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, ParameterId.SYSTEM_ADMIN_PIN_KEY, "OPTION_ADMIN_PIN_ENTRY"));
            // SU PIN SETUP
            ViewAdd(new ViewPasswordFull(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, ParameterId.SYSTEM_SU_PIN_KEY, "OPTION_SU_PIN_ENTRY"));

            #endregion  
            
            #region "ENGINE TYPE" TAB

            // The engine type tab holds a bold heading, a coloured instruction block and a
            // template drop-down. The instruction block passes the same White and Maroon pair as
            // the warning on the CAN bus address tab.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_ENGINE_TYPE, ProductId.CP640C, "LABEL_TAB_ENGINE_TYPE"));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_ENGINE_TYPE, ProductId.CP640C, "LABEL_ENGINE_TYPE", 2, System.Drawing.FontStyle.Bold));
            ViewAdd(new ViewInstructions(ParameterGroupId.GROUP_ENGINE_TYPE, ProductId.CP640C, "LABEL_ENGINE_TYPE_WARNING", System.Drawing.Color.White, System.Drawing.Color.Maroon));
            // Unlike the other drop-downs, this one is given no ParameterId and no option arrays.
            // Its choices, and the parameters it writes, come from inside
            // ViewDropDownCPIOEngineTemplates.
            ViewAdd(new ViewDropDownCPIOEngineTemplates(ParameterGroupId.GROUP_ENGINE_TYPE, ProductId.CP640C));

            #endregion

            #region "THROTTLE REQUEST" PAGE

            // The throttle request tab lists five speeds from minimum to maximum. All five pass
            // the same numbers 10, 0 and 8000 with UNITS_RPM. Nothing in this method makes the
            // five values keep their order relative to each other.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_THROTTLING, ProductId.CP640C, "LABEL_TAB_THROTTLE_REQUEST"));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_THROTTLING, ProductId.CP640C, "LABEL_THROTTLE_REQUEST", 2, System.Drawing.FontStyle.Bold));
            // The numbers after the id follow one fixed order for every short ViewUpDown call in
            // this file. Here they are 10, 0, 8000; other rows use 1, 0, 65535 or 100, 200, 5000.
            // Compare a row with its neighbours of the same kind before changing one number.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP640C, ParameterId.THROTTLE_REQUEST_MIN_SPEED, 10, 0, 8000, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP640C, ParameterId.THROTTLE_REQUEST_IDLE_SPEED, 10, 0, 8000, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP640C, ParameterId.THROTTLE_REQUEST_INTERMEDIATE_SPEED, 10, 0, 8000, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP640C, ParameterId.THROTTLE_REQUEST_RUN_SPEED, 10, 0, 8000, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP640C, ParameterId.THROTTLE_REQUEST_MAX_SPEED, 10, 0, 8000, "UNITS_RPM"));

            #endregion

            #region "THROTTLE CONTROL" PAGE

            // Second tab in GROUP_THROTTLING. The two throttle tabs share the group and are told
            // apart only by their text keys and their position in the sequence.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_THROTTLING, ProductId.CP640C, "LABEL_TAB_THROTTLE_CONTROL"));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_THROTTLING, ProductId.CP640C, "LABEL_THROTTLE_CONTROL", 2, System.Drawing.FontStyle.Bold));
            // Switch type codes start at 0x01 rather than 0x00: TYPE_1 stores 0x01 and TYPE_2
            // stores 0x02.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_THROTTLING, ProductId.CP640C, ParameterId.THROTTLE_SWITCH_TYPE, new string[] { "OPTION_THROTTLE_SWITCH_TYPE_1", "OPTION_THROTTLE_SWITCH_TYPE_2" }, new byte[] { 0x01, 0x02 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_THROTTLING, ProductId.CP640C, ParameterId.THROTTLE_SWITCH_SAFETY, new string[] { "OPTION_OFF", "OPTION_ON" }, new byte[] { 0x00, 0x01 }));
            // Bump delay is in milliseconds with 100, 200, 5000. It is the only throttle row whose
            // second number is neither 0 nor 1.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP640C, ParameterId.THROTTLE_SWITCH_BUMP_DELAY, 100, 200, 5000, "UNITS_MILLISECONDS"));
            // Switch and rotary speed increments share 1, 1, 250 in UNITS_RPM, and the rate of
            // speed change below uses 1, 1, 8000.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP640C, ParameterId.THROTTLE_SWITCH_SPEED_INCREMENT, 1, 1, 250, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP640C, ParameterId.THROTTLE_ROTARY_SPEED_INCREMENT, 1, 1, 250, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP640C, ParameterId.THROTTLE_SPEED_CHANGE_PER_SECOND, 1, 1, 8000, "UNITS_RPM"));
            // The threshold uses the shorter ViewUpDown overload, which receives only 10 and the
            // units key and no limit numbers. Any range for this row comes from inside that
            // overload.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP640C, ParameterId.THROTTLE_SPEED_THRESHOLD, 10, "UNITS_RPM"));
            // Regen mode codes follow list order: DO_NOTHING stores 0x00, SEND_RPM 0x01 and
            // NO_OVERRIDE 0x02.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_THROTTLING, ProductId.CP640C, ParameterId.REGEN_THROTTLE_MODE, new string[] { "OPTION_REGEN_MODE_DO_NOTHING", "OPTION_REGEN_MODE_SEND_RPM", "OPTION_REGEN_MODE_NO_OVERRIDE" }, new byte[] { 0x00, 0x01, 0x02 }));
            // The forced-regen speed uses 1, 0, 8000, while the request speeds on the previous tab
            // use 10, 0, 8000.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CP640C, ParameterId.THROTTLE_FORCED_REGEN, 1, 0, 8000, "UNITS_RPM"));

            #endregion

            #region "AUTO THROTTLE" PAGE

            // The auto throttle tab holds six profile times in seconds, each with 1, 0, 65535.
            // 65535 is the largest unsigned 16-bit value, and the same upper number recurs on most
            // second-based rows in this file.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_AUTOTHROTTLE, ProductId.CP640C, "LABEL_TAB_THROTTLE_PROFILE"));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_AUTOTHROTTLE, ProductId.CP640C, "LABEL_THROTTLE_PROFILE", 2, System.Drawing.FontStyle.Bold));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOTHROTTLE, ProductId.CP640C, ParameterId.THROTTLE_PROFILE_WARMUP_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOTHROTTLE, ProductId.CP640C, ParameterId.THROTTLE_PROFILE_RAMP_TO_INTERMEDIATE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOTHROTTLE, ProductId.CP640C, ParameterId.THROTTLE_PROFILE_INTERMEDIATE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOTHROTTLE, ProductId.CP640C, ParameterId.THROTTLE_PROFILE_RAMP_TO_RUN_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOTHROTTLE, ProductId.CP640C, ParameterId.THROTTLE_PROFILE_RAMP_TO_IDLE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOTHROTTLE, ProductId.CP640C, ParameterId.THROTTLE_PROFILE_COOL_DOWN_TIME, 1, 0, 65535, "UNITS_SECONDS"));

            // STARTER CONTROL
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_AUTOTHROTTLE, ProductId.CP640C, "LABEL_AUTOTHROTTLE_STARTER"));
            // The starter rows sit under a second ViewTab in GROUP_AUTOTHROTTLE, whose text key is
            // LABEL_AUTOTHROTTLE_STARTER rather than a LABEL_TAB_ key. The prestart alarm duration
            // is the only row in this block whose second number is 1; the others start at 0.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOTHROTTLE, ProductId.CP640C, ParameterId.NV_PRESTART_ALARM_DURATION, 1, 1, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOTHROTTLE, ProductId.CP640C, ParameterId.AUTOSTART_STARTER_ON_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            // Minimum starter engaged time is in milliseconds with 100, 0, 65500. 65500 is 655 ×
            // 100, the largest multiple of 100 not above 65535, so stepping by 100 from 0 lands
            // exactly on the upper number.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOTHROTTLE, ProductId.CP640C, ParameterId.NV_MINIMUM_STARTER_ENGAGED_TIME, 100, 0, 65500, "UNITS_MILLISECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOTHROTTLE, ProductId.CP640C, ParameterId.AUTOSTART_STARTER_DROPOUT_SPEED, 1, 0, 65535, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOTHROTTLE, ProductId.CP640C, ParameterId.AUTOSTART_STARTER_RESTART_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            // Restart attempts are counted with UNITS_TIMES, and 0 lies inside the range 0 to
            // 65535.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_AUTOTHROTTLE, ProductId.CP640C, ParameterId.AUTOSTART_STARTER_RESTART_ATTEMPTS, 1, 0, 65535, "UNITS_TIMES"));

            #endregion

            #region "FUEL SENDER" TAB

            // The fuel sender tab holds a scaling selector, the custom table and two resistance
            // limits. The selector stores short codes 1 to 4 in list order, from
            // SENDER_CUSTOM_TABLE at 1 to FUEL_SENDER_TABLE_2 at 4, and no option stores 0.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SENDER, ProductId.CP640C, "LABEL_TAB_FUEL_SENDER"));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SENDER, ProductId.CP640C, ParameterId.NV_FUEL_SACLING_INFO, new string[] { "SENDER_CUSTOM_TABLE", "FUEL_SENDER_LINEAR_SETUP", "FUEL_SENDER_TABLE_1", "FUEL_SENDER_TABLE_2" }, new short[] { 1, 2, 3, 4 }));
            // The custom table is built from eleven IN/OUT id pairs, indices 0 to 10, passed as IN
            // then OUT for each index. The unit is the literal text "%" rather than a UNITS_ key,
            // and the last argument reuses the tab's text key. Keep that alternating order if
            // points are added.
            ViewAdd(new ViewNVTable(ParameterGroupId.GROUP_SENDER, ProductId.CP640C, ParameterId.NV_CUSTOM_FUEL_TABLE_IN_0, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_0, ParameterId.NV_CUSTOM_FUEL_TABLE_IN_1, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_1, ParameterId.NV_CUSTOM_FUEL_TABLE_IN_2, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_2, ParameterId.NV_CUSTOM_FUEL_TABLE_IN_3, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_3, ParameterId.NV_CUSTOM_FUEL_TABLE_IN_4, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_4, ParameterId.NV_CUSTOM_FUEL_TABLE_IN_5, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_5, ParameterId.NV_CUSTOM_FUEL_TABLE_IN_6, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_6, ParameterId.NV_CUSTOM_FUEL_TABLE_IN_7, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_7, ParameterId.NV_CUSTOM_FUEL_TABLE_IN_8, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_8, ParameterId.NV_CUSTOM_FUEL_TABLE_IN_9, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_9, ParameterId.NV_CUSTOM_FUEL_TABLE_IN_10, ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_10, "%", "LABEL_TAB_FUEL_SENDER"));
            // This heading is registered after the table, directly ahead of the two resistance
            // rows.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SENDER, ProductId.CP640C, "LABEL_FUEL_SENDER", 2, System.Drawing.FontStyle.Bold));
            // Maximum and minimum resistance both take 1, 0, 65535 with UNITS_OHMS. Nothing here
            // keeps the maximum above the minimum.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SENDER, ProductId.CP640C, ParameterId.SENDER_FUEL_RES_MAX, 1, 0, 65535, "UNITS_OHMS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SENDER, ProductId.CP640C, ParameterId.SENDER_FUEL_RES_MIN, 1, 0, 65535, "UNITS_OHMS"));

            #endregion

            #region "OIL PRESSURE" TAB

            // This oil pressure tab is in GROUP_SENDER. The same LABEL_TAB_OIL_PRESSURE key opens
            // a second tab in GROUP_EVENT_PARAMS further down, so the two are told apart by group.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SENDER, ProductId.CP640C, "LABEL_TAB_OIL_PRESSURE"));
            // Codes here do not follow list order. SENDER_CUSTOM_TABLE stores 1,
            // OIL_SENDER_TABLE_1 stores 3 and OIL_SENDER_TABLE_2 stores 2. When reordering the
            // labels, move each code with its own label.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SENDER, ProductId.CP640C, ParameterId.NV_OIL_SACLING_INFO, new string[] { "SENDER_CUSTOM_TABLE", "OIL_SENDER_TABLE_1", "OIL_SENDER_TABLE_2" }, new short[] { 1, 3, 2 }));
            // Same eleven-pair layout as the fuel table, using NV_CUSTOM_OIL_PRESS_TABLE_IN_n and
            // OUT_n for n from 0 to 10, with the literal unit text kPa instead of a UNITS_ key.
            ViewAdd(new ViewNVTable(ParameterGroupId.GROUP_SENDER, ProductId.CP640C, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_0, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_0, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_1, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_1, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_2, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_2, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_3, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_3, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_4, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_4, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_5, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_5, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_6, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_6, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_7, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_7, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_8, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_8, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_9, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_9, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_10, ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_10, "kPa", "LABEL_TAB_OIL_PRESSURE"));

            #endregion
            
            #region "CAN BUS ADDRESS" TAB

            // The CAN bus address tab holds a heading, a warning block, the display timeout, two
            // required addresses and three optional ones.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, "LABEL_TAB_SYSTEM_ADDRESSING"));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, "LABEL_SYSTEM_ADDRESSING", 2, System.Drawing.FontStyle.Bold));
            ViewAdd(new ViewInstructions(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, "LABEL_SYSTEM_ADDRESS_WARNING", System.Drawing.Color.White, System.Drawing.Color.Maroon));
            // The display timeout is registered on this address tab with 15 as its second number
            // and the seconds key, the highest such number among the seconds rows in this method.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, ParameterId.SYSTEM_DISPLAY_TIMEOUT, 1, 15, 65535, "UNITS_SECONDS"));

            // REQUIRED DEVICE ADRESSES
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT, 1, 0, 255, ""));
            // Product and config addresses cover 0 to 255, the range of one byte, which matches
            // J1939 source addresses. The units string is empty.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, ParameterId.SYSTEM_ADDRESS_J1939_CONFIG, 1, 0, 255, ""));

            // OPTIONAL DEVICE ADDRESSES
            ViewAdd(new ViewTimer(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, ParameterId.THROTTLE_SOURCE_ADDRESS, 0, 255, 254, "", "OPTION_DISABLE_THROTTLE_SOURCE_ADDRESS"));
            // The three optional addresses use ViewTimer rather than ViewUpDown. Each passes 0,
            // 255 and 254 plus its own OPTION_DISABLE_ key. The throttle source, IT4 cab and
            // interlock rows share the same three numbers.
            ViewAdd(new ViewTimer(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, ParameterId.SYSTEM_ADDRESS_J1939_CAB, 0, 255, 254, "", "OPTION_DISABLE_IT4_CAB_MESSAGE_SOURCE_ADDRESS"));
            ViewAdd(new ViewTimer(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, ParameterId.SYSTEM_ADDRESS_J1939_INTERLOCK, 0, 255, 254, "", "OPTION_DISABLE_INTERLOCK_SOURCE_ADDRESS"));

            #endregion

            #region "OIL PRESSURE" EVENT PARAMS TAB

            // ADD TAB
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, "LABEL_TAB_OIL_PRESSURE"));

            // PRE ALARM WARNING SECTION
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, "LABEL_OIL_PRESSURE_PRE_ALARM", 2, System.Drawing.FontStyle.Bold));
            // Each event block below follows one pattern. It lists valid operating modes (four
            // options, codes 0x00 to 0x03) and disable states (three options, 0x00 to 0x02). Then
            // come the action taken, the compare value, the timing rows and the invalid-is-event
            // toggle. Blocks bound to _WRN_ ids offer three actions, and those bound to _SHDW_ ids
            // offer two.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_OIL_PRES_WRN_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_OIL_PRES_WRN_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            // Warning action codes are not in list order: NORMAL_OPPERATION stores 0x00,
            // SHDW_DERATE 0x02 and SHDW_GO_TO_RUN 0x01. Every _WRN_ block in this method repeats
            // this mapping, so a change must be copied to all of them to stay consistent.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_OIL_PRES_WRN_ERROR_OPP, new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" }, new uint[] { 0x00, 0x02, 0x01 }));
            // The compare value uses the longer ViewUpDown overload: 1, 0, 1000, then 0, 1, 3,
            // with UNITS_KPA given twice. The shutdown compare below passes exactly the same
            // numbers.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_OIL_PRES_WRN_COMPARE_VALUE, 1, 0, 1000, 0, 1, 3, "UNITS_KPA", "UNITS_KPA"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_OIL_PRES_WRN_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_OIL_PRES_WRN_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            // Disable debounce is the only timing row in a warning block with 1 as its second
            // number; ignore delay and enable debounce start at 0. Blocks bound to _SHDW_ ids
            // register no disable-debounce row at all.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_OIL_PRES_WRN_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));
            // ViewToggleUint gets one id and three keys: the row text, then OPTION_ENABLED and
            // OPTION_DISABLED, in that order on every toggle in this file.
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_OIL_PRES_WRN_INVALID_IS_EVENT, "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // SHUTDOWN ALARM SECTION
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, "LABEL_OIL_PRESSURE_ALARM", 2, System.Drawing.FontStyle.Bold));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_OIL_PRES_SHDW_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_OIL_PRES_SHDW_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            // Shutdown action codes are listed high first: SHDW_IMMED stores 0x04 and
            // SHDW_GRACEFULL stores 0x03. Every _SHDW_ event block in this method uses this same
            // pair.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_OIL_PRES_SHDW_ERROR_OPP, new string[] { "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL" }, new uint[] { 0x04, 0x03 }));
            // Same numbers as the warning compare. Nothing here keeps the shutdown threshold on
            // either side of the warning threshold.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_OIL_PRES_SHDW_COMPARE_VALUE, 1, 0, 1000, 0, 1, 3, "UNITS_KPA", "UNITS_KPA"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_OIL_PRES_SHDW_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_OIL_PRES_SHDW_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            // TOGGLE INVALID IS EVENT FOR ALARM ONLY
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_OIL_PRES_SHDW_INVALID_IS_EVENT, "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            #endregion

            #region "COOLANT TEMP" EVENT PARAMS TAB

            // ADD TAB
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, "LABEL_TAB_ENGINE_TEMP"));

            // PRE ALARM WARNING SECTION
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, "LABEL_LOW_TEMP_PRE_ALARM", 2, System.Drawing.FontStyle.Bold));
            // This tab holds four blocks in GROUP_EVENT_PARAMS: low-temperature warning and
            // shutdown, then high-temperature warning and shutdown.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_TEMP_WRN_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_TEMP_WRN_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_TEMP_WRN_ERROR_OPP, new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" }, new uint[] { 0x00, 0x02, 0x01 }));
            // The temperature compare passes 1, 0, 250, then -40, 1, 1, with UNITS_CELCIUS twice.
            // The -40 is the only non-zero fourth number among the compare rows of the longer
            // overload in this file.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_TEMP_WRN_COMPARE_VALUE, 1, 0, 250, -40, 1, 1, "UNITS_CELCIUS", "UNITS_CELCIUS"));
            // Temperature timing rows use the longer overload with step 0.1, fifth number
            // 0.0166666666666667 and one decimal, under UNITS_MINUTES. That number is 1/60 rounded
            // to sixteen decimal places; multiplied by it, 90 gives 1.5. The oil, fuel and battery
            // blocks keep whole seconds with the short overload.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_TEMP_WRN_ENGINE_RUN_IGNORE_DELAY, 0.1M, 0, 65535, 0, 0.0166666666666667M, 1, "UNITS_MINUTES"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_TEMP_WRN_ENABLE_DEBOUNCE_TIME, 0.1M, 0, 65535, 0, 0.0166666666666667M, 1, "UNITS_MINUTES"));
            // The disable debounce here has 6 as its second number, where the seconds-based rows
            // use 1. Taken through the 1/60 factor, 6 becomes 0.1, one step of the 0.1 minute
            // spinner.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_TEMP_WRN_DISABLE_DEBOUNCE_TIME, 0.1M, 6, 65535, 0, 0.0166666666666667M, 1, "UNITS_MINUTES"));
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_TEMP_WRN_INVALID_IS_EVENT, "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // SHUTDOWN ALARM SECTION
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, "LABEL_LOW_TEMP_ALARM", 2, System.Drawing.FontStyle.Bold));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_TEMP_SHDW_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_TEMP_SHDW_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_TEMP_SHDW_ERROR_OPP, new string[] { "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL" }, new uint[] { 0x04, 0x03 }));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_TEMP_SHDW_COMPARE_VALUE, 1, 0, 250, -40, 1, 1, "UNITS_CELCIUS", "UNITS_CELCIUS"));
            // The shutdown timing rows use the same minute-based numbers as the warning block, but
            // no disable-debounce row is registered here.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_TEMP_SHDW_ENGINE_RUN_IGNORE_DELAY, 0.1M, 0, 65535, 0, 0.0166666666666667M, 1, "UNITS_MINUTES"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_TEMP_SHDW_ENABLE_DEBOUNCE_TIME, 0.1M, 0, 65535, 0, 0.0166666666666667M, 1, "UNITS_MINUTES"));
            // TOGGLE INVALID IS EVENT FOR ALARM ONLY
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_TEMP_SHDW_INVALID_IS_EVENT, "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // PRE ALARM WARNING SECTION
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, "LABEL_HIGH_TEMP_PRE_ALARM", 2, System.Drawing.FontStyle.Bold));
            // The high-temperature warning repeats the low-temperature warning row for row,
            // including the -40 compare number and the minute-based timing; only the ids differ.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_TEMP_WRN_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_TEMP_WRN_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_TEMP_WRN_ERROR_OPP, new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" }, new uint[] { 0x00, 0x02, 0x01 }));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_TEMP_WRN_COMPARE_VALUE, 1, 0, 250, -40, 1, 1, "UNITS_CELCIUS", "UNITS_CELCIUS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_TEMP_WRN_ENGINE_RUN_IGNORE_DELAY, 0.1M, 0, 65535, 0, 0.0166666666666667M, 1, "UNITS_MINUTES"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_TEMP_WRN_ENABLE_DEBOUNCE_TIME, 0.1M, 0, 65535, 0, 0.0166666666666667M, 1, "UNITS_MINUTES"));
            // As with the low-temperature warning, disable debounce starts at 6, which is 0.1 once
            // divided by 60.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_TEMP_WRN_DISABLE_DEBOUNCE_TIME, 0.1M, 6, 65535, 0, 0.0166666666666667M, 1, "UNITS_MINUTES"));
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_TEMP_WRN_INVALID_IS_EVENT, "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // SHUTDOWN ALARM SECTION
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, "LABEL_HIGH_TEMP_ALARM", 2, System.Drawing.FontStyle.Bold));
            // The high-temperature shutdown mirrors the low one: the same action pair 0x04 and
            // 0x03, the same compare numbers, and no disable-debounce row.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_TEMP_SHDW_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_TEMP_SHDW_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_TEMP_SHDW_ERROR_OPP, new string[] { "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL" }, new uint[] { 0x04, 0x03 }));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_TEMP_SHDW_COMPARE_VALUE, 1, 0, 250, -40, 1, 1, "UNITS_CELCIUS", "UNITS_CELCIUS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_TEMP_SHDW_ENGINE_RUN_IGNORE_DELAY, 0.1M, 0, 65535, 0, 0.0166666666666667M, 1, "UNITS_MINUTES"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_TEMP_SHDW_ENABLE_DEBOUNCE_TIME, 0.1M, 0, 65535, 0, 0.0166666666666667M, 1, "UNITS_MINUTES"));
            // TOGGLE INVALID IS EVENT FOR ALARM ONLY
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_TEMP_SHDW_INVALID_IS_EVENT, "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            #endregion

            #region "FUEL LEVEL" EVENT PARAMS TAB

            // ADD TAB
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, "LABEL_TAB_FUEL_LEVEL"));

            // PRE ALARM WARNING SECTION
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, "LABEL_LOW_FUEL_PRE_ALARM", 2, System.Drawing.FontStyle.Bold));
            // The fuel level tab keeps the warning and shutdown layout, but its timings are back
            // in whole seconds through the short overload.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_FUEL_WRN_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_FUEL_WRN_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_FUEL_WRN_ERROR_OPP, new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" }, new uint[] { 0x00, 0x02, 0x01 }));
            // The low-fuel compare passes 0.01, 0, 65535, then 0, 0.01, 2, with UNITS_PERCENTAGE
            // and no second units key. Taken as a multiplier, 0.01 turns 2500 into 25.00 and 65535
            // into 655.35, shown with the two decimals given.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_FUEL_WRN_COMPARE_VALUE, 0.01M, 0, 65535, 0, 0.01M, 2, "UNITS_PERCENTAGE"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_FUEL_WRN_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_FUEL_WRN_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_FUEL_WRN_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_FUEL_WRN_INVALID_IS_EVENT, "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // SHUTDOWN ALARM SECTION
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, "LABEL_LOW_FUEL_ALARM", 2, System.Drawing.FontStyle.Bold));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_FUEL_SHDW_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            // This drop-down writes run-state codes 0x00 to 0x02 into
            // EVENT_LOW_FUEL_SHDW_DISABLE_STATES.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_FUEL_SHDW_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            // Same shutdown action pair as every other _SHDW_ block: IMMED stores 0x04 and
            // GRACEFULL stores 0x03.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_FUEL_SHDW_ERROR_OPP, new string[] { "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL" }, new uint[] { 0x04, 0x03 }));
            // Same 0.01 percentage numbers as the warning compare, so both thresholds use one
            // scale.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_FUEL_SHDW_COMPARE_VALUE, 0.01M, 0, 65535, 0, 0.01M, 2, "UNITS_PERCENTAGE"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_FUEL_SHDW_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_FUEL_SHDW_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            // TOGGLE INVALID IS EVENT FOR ALARM ONLY
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_FUEL_SHDW_INVALID_IS_EVENT, "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            #endregion

            #region "BATTERY VOLTAGE" EVENT PARAMS TAB

            // ADD TAB
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, "LABEL_TAB_BATTERY"));

            // PRE ALARM WARNING SECTION
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, "LABEL_LOW_BATTERY_ALARM", 2, System.Drawing.FontStyle.Bold));
            // The battery tab holds two blocks, low battery here and high battery below. Both bind
            // EVENT_*_BATT_WRN_ ids, offer the three warning actions and include a
            // disable-debounce row.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_BATT_WRN_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_BATT_WRN_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_BATT_WRN_ERROR_OPP, new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" }, new uint[] { 0x00, 0x02, 0x01 }));
            // The voltage compare steps by 0.05, with 0.05 as the fifth number and two decimals.
            // Taken that way, 280 becomes 14.00 and 65535 becomes 3276.75.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_BATT_WRN_COMPARE_VALUE, 0.05M, 0, 65535, 0, 0.05M, 2, "UNITS_VOLTS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_BATT_WRN_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_BATT_WRN_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_BATT_WRN_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_LOW_BATT_WRN_INVALID_IS_EVENT, "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // SHUTDOWN ALARM SECTION
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, "LABEL_HIGH_BATTERY_ALARM", 2, System.Drawing.FontStyle.Bold));
            // The block under LABEL_HIGH_BATTERY_ALARM binds EVENT_HIGH_BATT_WRN_ ids and the
            // three-choice warning action list, with a disable-debounce row. In code it has the
            // warning layout, whatever its heading key says.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_BATT_WRN_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_BATT_WRN_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_BATT_WRN_ERROR_OPP, new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" }, new uint[] { 0x00, 0x02, 0x01 }));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_BATT_WRN_COMPARE_VALUE, 0.05M, 0, 65535, 0, 0.05M, 2, "UNITS_VOLTS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_BATT_WRN_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_BATT_WRN_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_BATT_WRN_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));
            // This is the last row of the battery tab. No battery ids with _SHDW_ are registered
            // in this method.
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_BATT_WRN_INVALID_IS_EVENT, "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            #endregion

            #region "OVERSPEED" EVENT PARAMS TAB

            // ADD TAB
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, "LABEL_TAB_OVERSPEED"));

            // SHUTDOWN ALARM SECTION
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, "LABEL_OVERSPEED_ALARM", 2, System.Drawing.FontStyle.Bold));
            // The overspeed tab has a single shutdown block and no warning block before it.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_SPEED_SHDW_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_SPEED_SHDW_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_SPEED_SHDW_ERROR_OPP, new string[] { "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL" }, new uint[] { 0x04, 0x03 }));
            // The overspeed compare uses the short overload, 1, 0, 65535 in UNITS_RPM. Its upper
            // number is far wider than the 0 to 8000 RPM rows on the throttle tabs.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_SPEED_SHDW_COMPARE_VALUE, 1, 0, 65535, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_SPEED_SHDW_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_SPEED_SHDW_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_PARAMS, ProductId.CP640C, ParameterId.EVENT_HIGH_SPEED_SHDW_INVALID_IS_EVENT, "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            #endregion

            #region "EXTRN_IN - TRANSDUCER 1" TAB

            // ADD TAB
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, "LABEL_TAB_TRANS_1"));

            // LOW WARNING SETUP
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, "LABEL_LOW_TRANS_WARNING", 2, System.Drawing.FontStyle.Bold));
            // The transducer 1 event tab in GROUP_EVENT_EXTRN_IN holds low warning, low shutdown,
            // high warning and high shutdown. It is laid out like the fixed-sensor blocks, except
            // that every compare value uses ViewUpDownTransScale.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_LOW_TRANS_1_WRN_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_LOW_TRANS_1_WRN_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_LOW_TRANS_1_WRN_ERROR_OPP, new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" }, new uint[] { 0x00, 0x02, 0x01 }));
            // Besides its own id, this compare editor receives four transducer ids: the 4 mA
            // value, the 20 mA value, setup units and display units. These are the same four ids
            // that the INPUT SETUP - TRANSDUCER 1 tab edits near the end of this method. Replacing
            // one of them means changing all four compare rows and that tab together.
            ViewAdd(new ViewUpDownTransScale(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_LOW_TRANS_1_WRN_COMPARE_VALUE, ParameterId.TRANSUDCER_1_4mA_VALUE, ParameterId.TRANSUDCER_1_20mA_VALUE, ParameterId.TRANSUDCER_1_SETUP_UNITS, ParameterId.TRANSUDCER_1_DISPLAY_UNITS));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_LOW_TRANS_1_WRN_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_LOW_TRANS_1_WRN_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_LOW_TRANS_1_WRN_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_LOW_TRANS_1_WRN_INVALID_IS_EVENT, "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // LOW SHUTDOWN SETUP
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, "LABEL_LOW_TRANS_SHUTDOWN", 2, System.Drawing.FontStyle.Bold));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_LOW_TRANS_1_SHDW_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_LOW_TRANS_1_SHDW_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_LOW_TRANS_1_SHDW_ERROR_OPP, new string[] { "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL" }, new uint[] { 0x04, 0x03 }));
            // The low shutdown compare passes the same four transducer ids as the low warning
            // compare, so both thresholds share one transducer setup.
            ViewAdd(new ViewUpDownTransScale(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_LOW_TRANS_1_SHDW_COMPARE_VALUE, ParameterId.TRANSUDCER_1_4mA_VALUE, ParameterId.TRANSUDCER_1_20mA_VALUE, ParameterId.TRANSUDCER_1_SETUP_UNITS, ParameterId.TRANSUDCER_1_DISPLAY_UNITS));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_LOW_TRANS_1_SHDW_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_LOW_TRANS_1_SHDW_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            // TOGGLE INVALID IS EVENT FOR ALARM ONLY
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_LOW_TRANS_1_SHDW_INVALID_IS_EVENT, "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // HIGH WARNING SETUP
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, "LABEL_HIGH_TRANS_WARNING", 2, System.Drawing.FontStyle.Bold));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_HIGH_TRANS_1_WRN_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_HIGH_TRANS_1_WRN_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_HIGH_TRANS_1_WRN_ERROR_OPP, new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" }, new uint[] { 0x00, 0x02, 0x01 }));
            ViewAdd(new ViewUpDownTransScale(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_HIGH_TRANS_1_WRN_COMPARE_VALUE, ParameterId.TRANSUDCER_1_4mA_VALUE, ParameterId.TRANSUDCER_1_20mA_VALUE, ParameterId.TRANSUDCER_1_SETUP_UNITS, ParameterId.TRANSUDCER_1_DISPLAY_UNITS));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_HIGH_TRANS_1_WRN_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_HIGH_TRANS_1_WRN_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_HIGH_TRANS_1_WRN_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_HIGH_TRANS_1_WRN_INVALID_IS_EVENT, "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            // HIGH SHUTDOWN SETUP
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, "LABEL_HIGH_TRANS_SHUTDOWN", 2, System.Drawing.FontStyle.Bold));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_HIGH_TRANS_1_SHDW_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_HIGH_TRANS_1_SHDW_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_HIGH_TRANS_1_SHDW_ERROR_OPP, new string[] { "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL" }, new uint[] { 0x04, 0x03 }));
            // The high shutdown compare is the fourth and last ViewUpDownTransScale row here,
            // again passing the same four transducer ids.
            ViewAdd(new ViewUpDownTransScale(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_HIGH_TRANS_1_SHDW_COMPARE_VALUE, ParameterId.TRANSUDCER_1_4mA_VALUE, ParameterId.TRANSUDCER_1_20mA_VALUE, ParameterId.TRANSUDCER_1_SETUP_UNITS, ParameterId.TRANSUDCER_1_DISPLAY_UNITS));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_HIGH_TRANS_1_SHDW_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_HIGH_TRANS_1_SHDW_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            // TOGGLE INVALID IS EVENT FOR ALARM ONLY
            ViewAdd(new ViewToggleUint(ParameterGroupId.GROUP_EVENT_EXTRN_IN, ProductId.CP640C, ParameterId.EVENT_HIGH_TRANS_1_SHDW_INVALID_IS_EVENT, "OPTION_INVALID_IS_EVENT", "OPTION_ENABLED", "OPTION_DISABLED"));

            #endregion

            #region "EXTRN_OUT - AUDIBLE ALARM" TAB

            // ADD TAB
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, "LABEL_TAB_AUDIBLE_ALARM_OUTPUT"));

            // SETUP AUTOSTART ALARM
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, "LABEL_PRE_START_ALARM", 2, System.Drawing.FontStyle.Bold));
            // The audible alarm output tab holds three short blocks. Each has only operating
            // modes, enable debounce and disable debounce, with no disable-states, action or
            // compare rows.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.EVENT_AUTOSTART_ALARM_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.EVENT_AUTOSTART_ALARM_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            // Disable debounce starts at 1 and enable debounce at 0. The same split holds for
            // every debounce pair on this tab and on the visual tab.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.EVENT_AUTOSTART_ALARM_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // SETUP ALARM
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, "LABEL_ALARM_BUZZER", 2, System.Drawing.FontStyle.Bold));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.EVENT_ALARM_ALARM_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.EVENT_ALARM_ALARM_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.EVENT_ALARM_ALARM_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // SETUP WARN
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, "LABEL_WARNING_BUZZER", 2, System.Drawing.FontStyle.Bold));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.EVENT_WARNING_ALARM_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.EVENT_WARNING_ALARM_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.EVENT_WARNING_ALARM_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // SELF TEST
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, "LABEL_SELF_TEST", 2, System.Drawing.FontStyle.Bold));
            // Self test stores short codes, 0 for OPTION_DISABLED and 1 for OPTION_ENABLED, with
            // disabled listed first. The OFF/ON lists on the system options tab store bytes
            // instead. The element type of the code array decides which ViewDropDownList
            // constructor is called.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.NV_PRESTART_OUTPUT_SELF_TEST, new string[] { "OPTION_DISABLED", "OPTION_ENABLED" }, new short[] { 0, 1 }));
            // Self-test duration is in seconds with 1, 0, 65535, the last row on the audible tab.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.NV_SELF_TEST_DURATION, 1, 0, 65535, "UNITS_SECONDS"));

            #endregion
            
            #region "EXTRN_OUT - VISUAL ALARM" TAB

            // ADD TAB
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, "LABEL_TAB_VISUAL_ALARM_OUTPUT"));

            // SETUP AUTOSTART ALARM
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, "LABEL_PRE_START_ALARM", 2, System.Drawing.FontStyle.Bold));
            // The visual alarm tab repeats the audible tab's first three blocks with EVENT_VISUAL_
            // ids. It reuses the LABEL_PRE_START_ALARM, LABEL_ALARM_BUZZER and
            // LABEL_WARNING_BUZZER heading keys and has no self-test block.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // SETUP ALARM
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, "LABEL_ALARM_BUZZER", 2, System.Drawing.FontStyle.Bold));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.EVENT_VISUAL_ALARM_ALARM_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.EVENT_VISUAL_ALARM_ALARM_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.EVENT_VISUAL_ALARM_ALARM_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            // SETUP WARN
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, "LABEL_WARNING_BUZZER", 2, System.Drawing.FontStyle.Bold));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.EVENT_VISUAL_WARNING_ALARM_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.EVENT_VISUAL_WARNING_ALARM_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.EVENT_VISUAL_WARNING_ALARM_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            #endregion

            #region "EXTRN_OUT - ATSPEED OUTPUT" TAB

            // ADD TAB
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, "LABEL_TAB_OUTPUT_ATSPEED"));

            // The at-speed output has three speeds: trigger, low disable and high disable. Each
            // uses 10, 0, 8000 RPM like the throttle request speeds, and nothing here checks how
            // the three relate to each other.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.NV_ENGINE_AT_SPEED_TRIGGER, 10, 0, 8000, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.NV_ENGINE_AT_SPEED_LOW_DISABLE, 10, 0, 8000, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_EVENT_EXTRN_OUT, ProductId.CP640C, ParameterId.NV_ENGINE_AT_SPEED_HIGH_DISABLE, 10, 0, 8000, "UNITS_RPM"));

            #endregion

            #region "SWITCH INPUTS - COOLANT SWITCH" TAB

            // Five switch-input tabs follow: coolant, oil pressure, fuel, aux 1 and aux 2. Each
            // lists the same rows in the same order, and aux 1 and aux 2 add two fault-code rows
            // after the timings.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, "LABEL_TAB_SWITCH_INPUT_COOLANT"));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_COOLANT_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_COOLANT_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            // A switch input's compare value is a two-way list rather than a number:
            // NORMALY_CLOSED stores 0x00 and NORMALY_OPENED stores 0x01.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_COOLANT_COMPARE_VALUE, new string[] { "OPTION_EVENT_NORMALY_CLOSED", "OPTION_EVENT_NORMALY_OPENED" }, new uint[] { 0x00, 0x01 }));
            // Switch inputs offer all five actions in one list: NORMAL_OPPERATION 0x00, SHDW_IMMED
            // 0x04, SHDW_GRACEFULL 0x03, SHDW_DERATE 0x02 and SHDW_GO_TO_RUN 0x01. These are the
            // same codes that the separate warning and shutdown lists above use.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_COOLANT_ERROR_OPP, new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" }, new uint[] { 0x00, 0x04, 0x03, 0x02, 0x01 }));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_COOLANT_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_COOLANT_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_COOLANT_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));
            // LED select stores 0x00 for amber and 0x01 for red.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_COOLANT_LED_SELECT, new string[] { "OPTION_EVENT_LED_AMBER", "OPTION_EVENT_LED_RED" }, new uint[] { 0x00, 0x01 }));
            // Flash rate codes skip 0x02: slow stores 0x00, fast 0x01 and solid 0x03. The same
            // list appears on all five switch tabs.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_COOLANT_FLASH_RATE, new string[] { "OPTION_EVENT_LED_SLOW_FLASH", "OPTION_EVENT_LED_FAST_FLASH", "OPTION_EVENT_LED_SOLID" }, new uint[] { 0x00, 0x01, 0x03 }));

            #endregion

            #region "SWITCH INPUTS - OIL PRESS SWITCH" TAB

            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, "LABEL_TAB_SWITCH_INPUT_OIL_PRESS"));
            // The oil pressure switch tab matches the coolant switch row for row, apart from its
            // EVENT_AUX_IN_OIL_ ids.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_OIL_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_OIL_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_OIL_COMPARE_VALUE, new string[] { "OPTION_EVENT_NORMALY_CLOSED", "OPTION_EVENT_NORMALY_OPENED" }, new uint[] { 0x00, 0x01 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_OIL_ERROR_OPP, new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" }, new uint[] { 0x00, 0x04, 0x03, 0x02, 0x01 }));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_OIL_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_OIL_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_OIL_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_OIL_LED_SELECT, new string[] { "OPTION_EVENT_LED_AMBER", "OPTION_EVENT_LED_RED" }, new uint[] { 0x00, 0x01 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_OIL_FLASH_RATE, new string[] { "OPTION_EVENT_LED_SLOW_FLASH", "OPTION_EVENT_LED_FAST_FLASH", "OPTION_EVENT_LED_SOLID" }, new uint[] { 0x00, 0x01, 0x03 }));

            #endregion

            #region "SWITCH INPUTS - FUEL SWITCH" TAB

            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, "LABEL_TAB_SWITCH_INPUT_FUEL"));
            // The fuel switch tab has the same rows again, with EVENT_AUX_IN_FUEL_ ids.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_FUEL_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_FUEL_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_FUEL_COMPARE_VALUE, new string[] { "OPTION_EVENT_NORMALY_CLOSED", "OPTION_EVENT_NORMALY_OPENED" }, new uint[] { 0x00, 0x01 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_FUEL_ERROR_OPP, new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" }, new uint[] { 0x00, 0x04, 0x03, 0x02, 0x01 }));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_FUEL_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_FUEL_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_FUEL_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_FUEL_LED_SELECT, new string[] { "OPTION_EVENT_LED_AMBER", "OPTION_EVENT_LED_RED" }, new uint[] { 0x00, 0x01 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_FUEL_FLASH_RATE, new string[] { "OPTION_EVENT_LED_SLOW_FLASH", "OPTION_EVENT_LED_FAST_FLASH", "OPTION_EVENT_LED_SOLID" }, new uint[] { 0x00, 0x01, 0x03 }));

            #endregion

            #region "SWITCH INPUTS - AUX SWITCH 1" TAB

            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, "LABEL_TAB_SWITCH_AUX_1"));
            // The aux switch 1 tab keeps the switch layout and inserts the SPN and FMI rows
            // between the timing rows and the LED rows.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_1_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_1_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_1_COMPARE_VALUE, new string[] { "OPTION_EVENT_NORMALY_CLOSED", "OPTION_EVENT_NORMALY_OPENED" }, new uint[] { 0x00, 0x01 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_1_ERROR_OPP, new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" }, new uint[] { 0x00, 0x04, 0x03, 0x02, 0x01 }));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_1_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_1_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_1_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));
            // SPN spans 0 to 524287, which is 2^19 − 1, the largest 19-bit value. FMI on the next
            // row stops at 31, which is 2^5 − 1. Neither row has a units key.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_1_SPN, 1, 0, 524287, ""));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_1_FMI, 1, 0, 31, ""));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_1_LED_SELECT, new string[] { "OPTION_EVENT_LED_AMBER", "OPTION_EVENT_LED_RED" }, new uint[] { 0x00, 0x01 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_1_FLASH_RATE, new string[] { "OPTION_EVENT_LED_SLOW_FLASH", "OPTION_EVENT_LED_FAST_FLASH", "OPTION_EVENT_LED_SOLID" }, new uint[] { 0x00, 0x01, 0x03 }));

            #endregion

            #region "SWITCH INPUTS - AUX SWITCH 2" TAB

            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, "LABEL_TAB_SWITCH_AUX_2"));
            // Aux switch 2 mirrors aux switch 1, including the SPN and FMI limits, with
            // EVENT_AUX_IN_2_ ids.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_2_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_2_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_2_COMPARE_VALUE, new string[] { "OPTION_EVENT_NORMALY_CLOSED", "OPTION_EVENT_NORMALY_OPENED" }, new uint[] { 0x00, 0x01 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_2_ERROR_OPP, new string[] { "OPTION_NORMAL_OPPERATION", "OPTION_EVENT_SHDW_IMMED", "OPTION_EVENT_SHDW_GRACEFULL", "OPTION_EVENT_SHDW_DERATE", "OPTION_EVENT_SHDW_GO_TO_RUN" }, new uint[] { 0x00, 0x04, 0x03, 0x02, 0x01 }));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_2_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_2_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_2_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_2_SPN, 1, 0, 524287, ""));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_2_FMI, 1, 0, 31, ""));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_2_LED_SELECT, new string[] { "OPTION_EVENT_LED_AMBER", "OPTION_EVENT_LED_RED" }, new uint[] { 0x00, 0x01 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_IN_2_FLASH_RATE, new string[] { "OPTION_EVENT_LED_SLOW_FLASH", "OPTION_EVENT_LED_FAST_FLASH", "OPTION_EVENT_LED_SOLID" }, new uint[] { 0x00, 0x01, 0x03 }));

            #endregion

            #region "OUTPUT_SETUP - ALARM OUTPUT" TAB

            // The alarm output tab in GROUP_OUTPUT_SETUP holds operating modes, disable states, a
            // source-signal list and three timing rows.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP640C, "LABEL_TAB_ALARM_OUTPUT"));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP640C, ParameterId.EVENT_ALARM_OUTPUT_0_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP640C, ParameterId.EVENT_ALARM_OUTPUT_0_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            // The source list pairs 30 text keys with 30 uint codes by position, from the first
            // key with 0x04BA to the last with 0x04DE. The codes are not in numeric order, so when
            // the list is edited each key must stay at the same index as its own code.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP640C, ParameterId.EVENT_ALARM_OUTPUT_0_INPUT_SIGNAL, new string[] { "OPTION_AUDIBLE_OUTPUT_ALARM_EVENT", "OPTION_VISUAL_OUTPUT_ALARM_EVENT", "OPTION_OUTPUT_AS_ACTIVE", "OPTION_OUTPUT_AT_SPEED", "OPTION_OUTPUT_ENGINE_RUNNING", "OPTION_OUTPUT_LOW_FUEL", "OPTION_OUTPUT_AMBER", "OPTION_OUTPUT_RED_LED", "OPTION_OUTPUT_BLUE_LED", "OPTION_OUTPUT_PREHEAT_LED", "OPTION_OUTPUT_AUX_SW_1", "OPTION_OUTPUT_AUX_SW_2", "OPTION_OUTPUT_AUX_SW_4", "OPTION_OUTPUT_AUX_SW_5", "OPTION_OUTPUT_AUX_SW_8", "OPTION_OUTPUT_AUX_SW_9", "OPTION_OUTPUT_AUX_SW_10", "OPTION_OUTPUT_AUX_SW_11", "OPTION_OUTPUT_AS_SW_1", "OPTION_OUTPUT_AS_SW_2", "OPTION_OUTPUT_ESTOP_SW", "OPTION_OUTPUT_KEY_SW_RUN", "OPTION_OUTPUT_KEY_SW_CRANK", "OPTION_OUTPUT_KEY_SW_AS", "OPTION_OUTPUT_FUEL_SW", "OPTION_OUTPUT_OIL_PRESS", "OPTION_OUTPUT_COOLANT_SW", "OPTION_OUTPUT_RPM_UP_SW", "OPTION_OUTPUT_RPM_DOWN_SW", "OPTION_OUTPUT_PUMP_PRIMED" }, new uint[] { 0x04BA, 0x04C8, 0x04B9, 0x04BB, 0x0411, 0x04BC, 0x0420, 0x0421, 0x0428, 0x0423, 0x043B, 0x043C, 0x0440, 0x043F, 0x0442, 0x0441, 0x043D, 0x0437, 0x0431, 0x0430, 0x043E, 0x0432, 0x0434, 0x0433, 0x043A, 0x0439, 0x0438, 0x042F, 0x042E, 0x04DE }));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP640C, ParameterId.EVENT_ALARM_OUTPUT_0_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP640C, ParameterId.EVENT_ALARM_OUTPUT_0_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP640C, ParameterId.EVENT_ALARM_OUTPUT_0_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            #endregion

            #region "OUTPUT_SETUP - LOW SIDE 6 OUTPUT" TAB

            ViewAdd(new ViewTab(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP640C, "LABEL_TAB_LS_6_OUTPUT"));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_VALID_OPERATING_MODES, new string[] { "OPTION_EVENT_OPP_STATE_1", "OPTION_EVENT_OPP_STATE_2", "OPTION_EVENT_OPP_STATE_3", "OPTION_EVENT_OPP_STATE_4" }, new uint[] { 0x00, 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_DISABLE_STATES, new string[] { "OPTION_EVENT_RUN_STATE_1", "OPTION_EVENT_RUN_STATE_2", "OPTION_EVENT_RUN_STATE_3" }, new uint[] { 0x00, 0x01, 0x02 }));
            // This is the same 30-entry source list as on the alarm output tab, written out again
            // as separate arrays. An edit to one copy does not reach the other.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_INPUT_SIGNAL, new string[] { "OPTION_AUDIBLE_OUTPUT_ALARM_EVENT", "OPTION_VISUAL_OUTPUT_ALARM_EVENT", "OPTION_OUTPUT_AS_ACTIVE", "OPTION_OUTPUT_AT_SPEED", "OPTION_OUTPUT_ENGINE_RUNNING", "OPTION_OUTPUT_LOW_FUEL", "OPTION_OUTPUT_AMBER", "OPTION_OUTPUT_RED_LED", "OPTION_OUTPUT_BLUE_LED", "OPTION_OUTPUT_PREHEAT_LED", "OPTION_OUTPUT_AUX_SW_1", "OPTION_OUTPUT_AUX_SW_2", "OPTION_OUTPUT_AUX_SW_4", "OPTION_OUTPUT_AUX_SW_5", "OPTION_OUTPUT_AUX_SW_8", "OPTION_OUTPUT_AUX_SW_9", "OPTION_OUTPUT_AUX_SW_10", "OPTION_OUTPUT_AUX_SW_11", "OPTION_OUTPUT_AS_SW_1", "OPTION_OUTPUT_AS_SW_2", "OPTION_OUTPUT_ESTOP_SW", "OPTION_OUTPUT_KEY_SW_RUN", "OPTION_OUTPUT_KEY_SW_CRANK", "OPTION_OUTPUT_KEY_SW_AS", "OPTION_OUTPUT_FUEL_SW", "OPTION_OUTPUT_OIL_PRESS", "OPTION_OUTPUT_COOLANT_SW", "OPTION_OUTPUT_RPM_UP_SW", "OPTION_OUTPUT_RPM_DOWN_SW", "OPTION_OUTPUT_PUMP_PRIMED" }, new uint[] { 0x04BA, 0x04C8, 0x04B9, 0x04BB, 0x0411, 0x04BC, 0x0420, 0x0421, 0x0428, 0x0423, 0x043B, 0x043C, 0x0440, 0x043F, 0x0442, 0x0441, 0x043D, 0x0437, 0x0431, 0x0430, 0x043E, 0x0432, 0x0434, 0x0433, 0x043A, 0x0439, 0x0438, 0x042F, 0x042E, 0x04DE }));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_ENGINE_RUN_IGNORE_DELAY, 1, 0, 65535, "UNITS_SECONDS"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_ENABLE_DEBOUNCE_TIME, 1, 0, 65535, "UNITS_SECONDS"));
            // Disable debounce again starts at 1, matching the alarm output tab's timing rows.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_OUTPUT_SETUP, ProductId.CP640C, ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_DISABLE_DEBOUNCE_TIME, 1, 1, 65535, "UNITS_SECONDS"));

            #endregion

            #region "ENGINE DATA SOURCE" TAB

            // The engine data source tab holds four byte lists, for tach, hours, coolant
            // temperature and oil pressure. Each stores AUTO as 0x01, CANBUS as 0x02 and MEASURED
            // as 0x03, and no option stores 0x00.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, "LABEL_TAB_ENGINE_DATA_SOURCE"));

            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, ParameterId.NV_ENGINE_TACH_DATA_SOURCE, new String[] { "OPTION_AUTO", "OPTION_CANBUS", "OPTION_MEASURED" }, new byte[] { 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, ParameterId.NV_ENGINE_HOURS_DATA_SOURCE, new String[] { "OPTION_AUTO", "OPTION_CANBUS", "OPTION_MEASURED" }, new byte[] { 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, ParameterId.NV_ENGINE_COOLANT_TEMP_DATA_SOURCE, new String[] { "OPTION_AUTO", "OPTION_CANBUS", "OPTION_MEASURED" }, new byte[] { 0x01, 0x02, 0x03 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, ParameterId.NV_ENGINE_OIL_PRESSURE_DATA_SOURCE, new String[] { "OPTION_AUTO", "OPTION_CANBUS", "OPTION_MEASURED" }, new byte[] { 0x01, 0x02, 0x03 }));

            #endregion

            #region "CP640C - CANBUS OPTIONS" TAB

            // ADD TAB
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, "LABEL_TAB_CANBUS_OPTIONS"));
            // The termination resistor list stores OPTION_DISABLED as 0x00 and OPTION_ENABLED as
            // 0x01 in bytes, and it is the only row on this tab.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP640C, ParameterId.CANBUS_TERM_RES_ENABLED, new String[] { "OPTION_DISABLED", "OPTION_ENABLED" }, new byte[] { 0x00, 0x01 }));

            #endregion

            #region "INPUT SETUP - TRANSDUCER 1" TAB

            // The transducer 1 input setup reuses the LABEL_TAB_TRANS_1 key of the event tab but
            // sits in GROUP_INPUT_SETUP. The ids edited here are the ones the four
            // ViewUpDownTransScale compare rows receive.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_INPUT_SETUP, ProductId.CP640C, "LABEL_TAB_TRANS_1"));
            // The 4 mA and 20 mA values are floats with step 0.01, two decimals, negative lower
            // limits and an empty units string.
            ViewAdd(new ViewUpDownFloat(ParameterGroupId.GROUP_INPUT_SETUP, ProductId.CP640C, ParameterId.TRANSUDCER_1_4mA_VALUE, 0.01f, -1000000f, 1000000f, 2, "")); // SIGNED
            ViewAdd(new ViewUpDownFloat(ParameterGroupId.GROUP_INPUT_SETUP, ProductId.CP640C, ParameterId.TRANSUDCER_1_20mA_VALUE, 0.01f, -1000000f, 10000000f, 2, "")); // SIGNED
            // Setup units and display units each carry their own copy of one sixteen-entry list,
            // with codes 0x00 to 0x0F in list order. For example, OPTION_UNITS_DEG_C is tenth and
            // stores 0x09, and OPTION_UNITS_FLOW_LPM is last and stores 0x0F.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_INPUT_SETUP, ProductId.CP640C, ParameterId.TRANSUDCER_1_SETUP_UNITS, new string[] { "OPTION_UNITS_KPA", "OPTION_UNITS_PSI", "OPTION_UNITS_BAR", "OPTION_UNITS_inHG", "OPTION_UNITS_mmHG", "OPTION_UNITS_FT_H20", "OPTION_UNITS_M_H20", "OPTION_UNITS_METERS", "OPTION_UNITS_FEET", "OPTION_UNITS_DEG_C", "OPTION_UNITS_DEG_F", "OPTION_UNITS_DEG_K", "OPTION_UNITS_FLOW_GPH", "OPTION_UNITS_FLOW_GPM", "OPTION_UNITS_FLOW_LPH", "OPTION_UNITS_FLOW_LPM" }, new uint[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_INPUT_SETUP, ProductId.CP640C, ParameterId.TRANSUDCER_1_DISPLAY_UNITS, new string[] { "OPTION_UNITS_KPA", "OPTION_UNITS_PSI", "OPTION_UNITS_BAR", "OPTION_UNITS_inHG", "OPTION_UNITS_mmHG", "OPTION_UNITS_FT_H20", "OPTION_UNITS_M_H20", "OPTION_UNITS_METERS", "OPTION_UNITS_FEET", "OPTION_UNITS_DEG_C", "OPTION_UNITS_DEG_F", "OPTION_UNITS_DEG_K", "OPTION_UNITS_FLOW_GPH", "OPTION_UNITS_FLOW_GPM", "OPTION_UNITS_FLOW_LPH", "OPTION_UNITS_FLOW_LPM" }, new uint[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F }));
            // Zero offset is a float from 0 to 5 with step 1 and no decimals, under the literal
            // unit text %.
            ViewAdd(new ViewUpDownFloat(ParameterGroupId.GROUP_INPUT_SETUP, ProductId.CP640C, ParameterId.TRANSDUCER_1_ZERO_OFFSET, 1f, 0.0f, 5f, 0, "%"));
            // The transducer name is edited through two ids, TRANSUDCER_1_NAME_LSTR and
            // TRANSUDCER_1_NAME_RSTR, which are passed together to ViewChacterEntry_8.
            ViewAdd(new ViewChacterEntry_8(ParameterGroupId.GROUP_INPUT_SETUP, ProductId.CP640C, ParameterId.TRANSUDCER_1_NAME_LSTR, ParameterId.TRANSUDCER_1_NAME_RSTR));

            #endregion

            // SUPPORT TAB
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SUPPORT, ProductId.CP640C, "LABEL_TAB_SUPPORT"));
            // The support tab closes the method with a heading and ViewAbout. Like the engine
            // template list, ViewAbout takes only the group and the product.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SUPPORT, ProductId.CP640C, "LABEL_ABOUT_CP640C", 2, System.Drawing.FontStyle.Bold));
            ViewAdd(new ViewAbout(ParameterGroupId.GROUP_SUPPORT, ProductId.CP640C));
        }

        #endregion
    }
}
