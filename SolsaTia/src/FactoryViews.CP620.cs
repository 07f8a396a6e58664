/*
 * Builds the CP620 product's configuration screens by constructing view objects and passing each
 * one to ViewAdd, all within one static method. Every view is tagged with ProductId.CP620 and a
 * ParameterGroupId, and the groups appear in the order layout, timers, regional, system, support.
 * Views bound to settings take ParameterId values, while tabs, labels and instruction panels take
 * text keys. Nothing is returned, so the method's only effect is its ViewAdd calls, and ViewAdd
 * receives the views in the order the lines are written.
 */
using System.Drawing;

namespace SolsaTia
{
    public static partial class FactoryViews
    {
        /// <summary>
        /// Declared without an access modifier, so it is private to the partial FactoryViews class
        /// and runs only when other code in that class calls it. Nothing here checks for an earlier
        /// call, so a second call would pass every view to ViewAdd again.
        /// </summary>
        static void SetupCP620()
        {
            // ----------------------------
            // Gauge layout tab
            // ----------------------------
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, "LABEL_TAB_GAUGES_LAYOUT"));
            // Every ViewLabel in this method passes the same 2 and FontStyle.Bold, so all headings
            // across all tabs share one style.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, "LABEL_LAYOUT_GAUGE_PAGE_1", 2, FontStyle.Bold));
            // Each gauge page adds four ViewGaugeLayout views, one for each parameter ending in
            // UL, UR, LL and LR. Four pages give 16 such views, each bound to exactly one
            // ParameterId.
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_LAYOUT_1_UL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_LAYOUT_1_UR));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_LAYOUT_1_LL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_LAYOUT_1_LR));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, "LABEL_LAYOUT_GAUGE_PAGE_2", 2, FontStyle.Bold));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_LAYOUT_2_UL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_LAYOUT_2_UR));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_LAYOUT_2_LL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_LAYOUT_2_LR));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, "LABEL_LAYOUT_GAUGE_PAGE_3", 2, FontStyle.Bold));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_LAYOUT_3_UL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_LAYOUT_3_UR));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_LAYOUT_3_LL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_LAYOUT_3_LR));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, "LABEL_LAYOUT_GAUGE_PAGE_4", 2, FontStyle.Bold));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_LAYOUT_4_UL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_LAYOUT_4_UR));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_LAYOUT_4_LL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_LAYOUT_4_LR));

            // ----------------------------
            // Gauge options tab
            // ----------------------------
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, "LABEL_TAB_GAUGES_OPTIONS"));
            // The options tab still uses GROUP_LAYOUT, so the layout views and the options views
            // share one group even though each set comes after its own ViewTab.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, "LABEL_LAYOUT_GAUGE_ADJUSTMENT", 2, FontStyle.Bold));
            // Every ViewDropDownList here passes a label array and a byte array of equal length,
            // paired by position. Here "OPTION_OFF" sits beside 0 and "OPTION_ON" beside 1. When
            // adding or removing an entry, change both arrays together.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_LAYOUT_ADJUST_ENABLE,
                new string[] { "OPTION_OFF", "OPTION_ON" }, new byte[] { 0, 1 }));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, "LABEL_LAYOUT_GAUGE_FULLSCALE", 2, FontStyle.Bold));
            // The bytes are positions, not speeds. The labels step by 500 up to 5000 and then by
            // 1000 up to 9000, but the bytes run 0 to 9 with no gap. So "OPTION_TACHOMETER_6000"
            // pairs with 6 and "OPTION_TACHOMETER_9000" with 9. Inserting a label mid-list changes
            // the byte paired with every later label.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_TACHOMETER_FULLSCALE,
                new string[] {
                    "OPTION_TACHOMETER_2500", "OPTION_TACHOMETER_3000", "OPTION_TACHOMETER_3500", "OPTION_TACHOMETER_4000",
                    "OPTION_TACHOMETER_4500", "OPTION_TACHOMETER_5000", "OPTION_TACHOMETER_6000", "OPTION_TACHOMETER_7000", "OPTION_TACHOMETER_8000", "OPTION_TACHOMETER_9000"},
                new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 }));

            // This list has no heading of its own and comes right after the fullscale heading. The
            // 12 label pairs with 0 and the 24 label with 1.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_LAYOUT, ProductId.CP620, ParameterId.GAUGE_VOLTMETER_FULLSCALE,
                new string[] { "OPTION_VOLTMETER_12", "OPTION_VOLTMETER_24" }, new byte[] { 0, 1 }));

            // ----------------------------
            // Service timer tab
            // ----------------------------
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_TIMERS, ProductId.CP620, "LABEL_TAB_SERVICE_TIMERS"));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_TIMERS, ProductId.CP620, "LABEL_SERVICE_TIMERS", 2, FontStyle.Bold));

            // Each ViewServiceTimer takes three ids, TEXT, INTERVAL and REMAINING, that share one
            // two-digit suffix. Mixing suffixes on one line would bind a view to parts of
            // different timers.
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP620, ParameterId.SERVICE_TIMERS_TEXT_01, ParameterId.SERVICE_TIMERS_INTERVAL_01, ParameterId.SERVICE_TIMERS_REMAINING_01));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP620, ParameterId.SERVICE_TIMERS_TEXT_02, ParameterId.SERVICE_TIMERS_INTERVAL_02, ParameterId.SERVICE_TIMERS_REMAINING_02));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP620, ParameterId.SERVICE_TIMERS_TEXT_03, ParameterId.SERVICE_TIMERS_INTERVAL_03, ParameterId.SERVICE_TIMERS_REMAINING_03));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP620, ParameterId.SERVICE_TIMERS_TEXT_04, ParameterId.SERVICE_TIMERS_INTERVAL_04, ParameterId.SERVICE_TIMERS_REMAINING_04));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP620, ParameterId.SERVICE_TIMERS_TEXT_05, ParameterId.SERVICE_TIMERS_INTERVAL_05, ParameterId.SERVICE_TIMERS_REMAINING_05));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP620, ParameterId.SERVICE_TIMERS_TEXT_06, ParameterId.SERVICE_TIMERS_INTERVAL_06, ParameterId.SERVICE_TIMERS_REMAINING_06));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP620, ParameterId.SERVICE_TIMERS_TEXT_07, ParameterId.SERVICE_TIMERS_INTERVAL_07, ParameterId.SERVICE_TIMERS_REMAINING_07));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP620, ParameterId.SERVICE_TIMERS_TEXT_08, ParameterId.SERVICE_TIMERS_INTERVAL_08, ParameterId.SERVICE_TIMERS_REMAINING_08));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP620, ParameterId.SERVICE_TIMERS_TEXT_09, ParameterId.SERVICE_TIMERS_INTERVAL_09, ParameterId.SERVICE_TIMERS_REMAINING_09));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP620, ParameterId.SERVICE_TIMERS_TEXT_10, ParameterId.SERVICE_TIMERS_INTERVAL_10, ParameterId.SERVICE_TIMERS_REMAINING_10));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP620, ParameterId.SERVICE_TIMERS_TEXT_11, ParameterId.SERVICE_TIMERS_INTERVAL_11, ParameterId.SERVICE_TIMERS_REMAINING_11));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP620, ParameterId.SERVICE_TIMERS_TEXT_12, ParameterId.SERVICE_TIMERS_INTERVAL_12, ParameterId.SERVICE_TIMERS_REMAINING_12));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP620, ParameterId.SERVICE_TIMERS_TEXT_13, ParameterId.SERVICE_TIMERS_INTERVAL_13, ParameterId.SERVICE_TIMERS_REMAINING_13));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP620, ParameterId.SERVICE_TIMERS_TEXT_14, ParameterId.SERVICE_TIMERS_INTERVAL_14, ParameterId.SERVICE_TIMERS_REMAINING_14));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP620, ParameterId.SERVICE_TIMERS_TEXT_15, ParameterId.SERVICE_TIMERS_INTERVAL_15, ParameterId.SERVICE_TIMERS_REMAINING_15));
            // The suffixes 01 to 16 appear once each across these sixteen lines, with no gaps or
            // repeats.
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP620, ParameterId.SERVICE_TIMERS_TEXT_16, ParameterId.SERVICE_TIMERS_INTERVAL_16, ParameterId.SERVICE_TIMERS_REMAINING_16));

            // ----------------------------
            // Regional tab
            // ----------------------------
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_REGIONAL, ProductId.CP620, "LABEL_TAB_REGIONAL"));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_REGIONAL, ProductId.CP620, "LABEL_REGIONAL", 2, FontStyle.Bold));
            // The eleven language labels pair with bytes 0 to 10 in the order written. So
            // "OPTION_LANGUAGE_ENGLISH" pairs with 0 and "OPTION_LANGUAGE_TURKISH" with 10.
            // Reordering the labels without the bytes changes which language each byte is paired
            // with.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP620, ParameterId.SYSTEM_REGIONAL_LANGUAGE,
                new string[] {
                    "OPTION_LANGUAGE_ENGLISH", "OPTION_LANGUAGE_SWEDISH", "OPTION_LANGUAGE_FRENCH", "OPTION_LANGUAGE_GERMAN",
                    "OPTION_LANGUAGE_SPANISH", "OPTION_LANGUAGE_ITALIAN", "OPTION_LANGUAGE_DUTCH", "OPTION_LANGUAGE_PORTUGESE", "OPTION_LANGUAGE_INDONESIAN",
                    "OPTION_LANGUAGE_RUSSIAN", "OPTION_LANGUAGE_TURKISH" },
                new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }));
            // The distance units pair with 0, 1 and 2 in the order nautical, miles, kilometers.
            // The pressure and volume lists below have the same three-entry shape, each with its
            // own order.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP620, ParameterId.SYSTEM_REGIONAL_DISTANCE,
                new string[] { "OPTION_DISTANCE_NAUTICAL", "OPTION_DISTANCE_MILES", "OPTION_DISTANCE_KILOMETERS" }, new byte[] { 0, 1, 2 }));

            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP620, ParameterId.SYSTEM_REGIONAL_PRESSURE,
                new string[] { "OPTION_PRESSURE_KPA", "OPTION_PRESSURE_PSI", "OPTION_PRESSURE_BAR" }, new byte[] { 0, 1, 2 }));

            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP620, ParameterId.SYSTEM_REGIONAL_VOLUME,
                new string[] { "OPTION_VOLUME_LITERS", "OPTION_VOLUME_GALLONS", "OPTION_VOLUME_IMPERIALGALLONS" }, new byte[] { 0, 1, 2 }));

            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP620, ParameterId.SYSTEM_REGIONAL_TEMPERATURE,
                new string[] { "OPTION_TEMPERATURE_CELSIUS", "OPTION_TEMPERATURE_FARENHEIT" }, new byte[] { 0, 1 }));

            // ----------------------------
            // System tab
            // ----------------------------
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP620, "LABEL_TAB_SYSTEM_SPLASHSCREEN"));
            // The system group begins with a splash screen tab. That tab holds one heading and one
            // ViewBitmap bound to SYSTEM_SPLASHSCREEN.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP620, "LABEL_SYSTEM_SPLASHSCREEN", 2, FontStyle.Bold));
            ViewAdd(new ViewBitmap(ParameterGroupId.GROUP_SYSTEM, ProductId.CP620, ParameterId.SYSTEM_SPLASHSCREEN, false));
            // A second ViewTab in GROUP_SYSTEM starts the options section. The system group has
            // three tabs in this method, and the addressing tab further down is the third.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP620, "LABEL_TAB_SYSTEM_OPTIONS"));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP620, "LABEL_SYSTEM_OPTIONS", 2, FontStyle.Bold));
            // The beep, IT4 display control and PIN enable settings all use the
            // OPTION_OFF/OPTION_ON labels with bytes 0 and 1.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP620, ParameterId.SYSTEM_BUTTON_BEEP_ENABLE,
                new string[] { "OPTION_OFF", "OPTION_ON" }, new byte[] { 0, 1 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP620, ParameterId.SYSTEM_IT4_DISPLAY_CONTROL_ENABLED,
                new string[] { "OPTION_OFF", "OPTION_ON" }, new byte[] { 0, 1 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP620, ParameterId.SYSTEM_PIN_ENABLE,
                new string[] { "OPTION_OFF", "OPTION_ON" }, new byte[] { 0, 1 }));
            // ViewPassword takes four separate ids, SYSTEM_PIN_KEY1 to SYSTEM_PIN_KEY4, plus the
            // "OPTION_PIN_ENTRY" key. It is added right after the SYSTEM_PIN_ENABLE list.
            ViewAdd(new ViewPassword(ParameterGroupId.GROUP_SYSTEM, ProductId.CP620, ParameterId.SYSTEM_PIN_KEY1, ParameterId.SYSTEM_PIN_KEY2, ParameterId.SYSTEM_PIN_KEY3, ParameterId.SYSTEM_PIN_KEY4, "OPTION_PIN_ENTRY"));
            // These two lists use OPTION_DISABLED and OPTION_ENABLED instead of OPTION_OFF and
            // OPTION_ON, but they map to 0 and 1 in the same way.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP620, ParameterId.THROTTLE_REQUEST_MINMAX_ENABLE,
                new string[] { "OPTION_DISABLED", "OPTION_ENABLED" }, new byte[] { 0, 1 }));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP620, ParameterId.SYSTEM_J1939_CLEAR_ERROR_CODES,
                new string[] { "OPTION_DISABLED", "OPTION_ENABLED" }, new byte[] { 0, 1 }));

            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP620, "LABEL_SYSTEM_J1939", 2, FontStyle.Bold));
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP620, ParameterId.SYSTEM_J1939_ALARM_FILTER,
                new string[] { "OPTION_ALARM_SHOWALL", "OPTION_ALARM_SHOWSOURCE" }, new byte[] { 0, 1 }));
            // Version labels are numbered from 1 but bytes from 0, so "OPTION_SPN_VERSION_1" pairs
            // with 0 and "OPTION_SPN_VERSION_3" with 2.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP620, ParameterId.SYSTEM_J1939_SPN_VERSION,
                new string[] { "OPTION_SPN_VERSION_1", "OPTION_SPN_VERSION_2", "OPTION_SPN_VERSION_3" }, new byte[] { 0, 1, 2 }));

            // Product ECU addressing
            //----------------------------------------
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP620, "LABEL_TAB_SYSTEM_ADDRESSING"));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP620, "LABEL_SYSTEM_ADDRESSING", 2, FontStyle.Bold));
            // The warning panel passes Color.White and then Color.Maroon. It is added before the
            // address control, so ViewAdd receives the warning ahead of the editable value.
            ViewAdd(new ViewInstructions(ParameterGroupId.GROUP_SYSTEM, ProductId.CP620, "LABEL_SYSTEM_ADDRESS_WARNING", Color.White, Color.Maroon));
            // This ViewUpDown, bound to SYSTEM_ADDRESS_J1939_PRODUCT, is the only view on the
            // addressing tab that carries a ParameterId.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SYSTEM, ProductId.CP620, ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT, 1, ""));

            // Support tab
            // ----------------------------
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SUPPORT, ProductId.CP620, "LABEL_TAB_SUPPORT"));
            // The support tab holds a heading and one ViewAbout, which takes only the group and
            // product, with no parameter id or text key. ViewAbout is the last view passed to
            // ViewAdd.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SUPPORT, ProductId.CP620, "LABEL_ABOUT_CP620", 2, FontStyle.Bold));
            ViewAdd(new ViewAbout(ParameterGroupId.GROUP_SUPPORT, ProductId.CP620));
        }
    }
}
