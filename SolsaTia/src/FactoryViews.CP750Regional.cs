/*
 * Builds the settings editor views for two products, CP750 and REGION, by passing each newly
 * constructed view to ViewAdd. Each method runs tab by tab: a ViewTab, then a bold ViewLabel
 * heading, then the controls bound to parameter ids. Every view in a section carries the same
 * parameter group and product id as the tab above it. System.Drawing supplies the FontStyle used
 * by the headings and the Color values passed to the addressing warning.
 */
using System.Drawing;


namespace SolsaTia
{
  public static partial class FactoryViews
  {
    /// <summary>
    /// Adds every CP750 view in five groups: layout, timers, regional, system and support. The
    /// group argument of each view matches the ViewTab it follows, so a line moved to another
    /// section needs its group argument changed to match. The product argument is ProductId.CP750
    /// on every call here.
    /// </summary>
    private static void SetupCP750()
    {
      // The gauge layout tab has four pages. Each page is a bold label followed by four
      // ViewGaugeLayout views, whose parameter ids share the page number and end in _UL, _UR, _LL
      // and _LR. A new page would follow the same five-call pattern with its own ids.
      ViewAdd(new ViewTab(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, "LABEL_TAB_GAUGES_LAYOUT"));
      // Every heading label in this file passes the same 2f and FontStyle.Bold arguments, so
      // headings added later should pass the same values to match.
      ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, "LABEL_LAYOUT_GAUGE_PAGE_1", 2f, FontStyle.Bold));
      ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_1_UL));
      ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_1_UR));
      ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_1_LL));
      ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_1_LR));

      ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, "LABEL_LAYOUT_GAUGE_PAGE_2", 2f, FontStyle.Bold));
      ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_2_UL));
      ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_2_UR));
      ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_2_LL));
      ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_2_LR));

      ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, "LABEL_LAYOUT_GAUGE_PAGE_3", 2f, FontStyle.Bold));
      ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_3_UL));
      ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_3_UR));
      ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_3_LL));
      ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_3_LR));

      ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, "LABEL_LAYOUT_GAUGE_PAGE_4", 2f, FontStyle.Bold));
      ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_4_UL));
      ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_4_UR));
      ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_4_LL));
      ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_4_LR));

      ViewAdd(new ViewTab(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, "LABEL_TAB_GAUGES_OPTIONS"));
      ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, "LABEL_LAYOUT_GAUGE_ADJUSTMENT", 2f, FontStyle.Bold));
      // Each ViewDropDownList takes a string array of option keys and a byte array of values of
      // the same length, paired by position. Adding or removing an option means editing both
      // arrays at the same index. In this call, OPTION_OFF pairs with 0 and OPTION_ON with 1.
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_ADJUST_ENABLE, new string[] { "OPTION_OFF", "OPTION_ON" }, new byte[] { 0, 1 }));
      ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, "LABEL_LAYOUT_GAUGE_FULLSCALE", 2f, FontStyle.Bold));
      // The bytes are positions in the list, not the numbers in the keys. OPTION_TACHOMETER_6000
      // is at index 6 and pairs with byte 6, not 6000. Inserting a new key in the middle would
      // shift the byte of every later key unless the byte array is rewritten to keep existing
      // pairs.
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_TACHOMETER_FULLSCALE, new string[] { "OPTION_TACHOMETER_2500", "OPTION_TACHOMETER_3000", "OPTION_TACHOMETER_3500", "OPTION_TACHOMETER_4000", "OPTION_TACHOMETER_4500", "OPTION_TACHOMETER_5000", "OPTION_TACHOMETER_6000", "OPTION_TACHOMETER_7000", "OPTION_TACHOMETER_8000", "OPTION_TACHOMETER_9000" }, new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 }));
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_VOLTMETER_FULLSCALE, new string[] { "OPTION_VOLTMETER_12", "OPTION_VOLTMETER_24" }, new byte[] { 0, 1 }));
      ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, "LABEL_LAYOUT_GAUGE_SUCTION_PRESS", 2f, FontStyle.Bold));
      // The pressure pickers use the long ViewUpDown overload. In each MIN/MAX pair, the 0 and 255
      // arguments and the "UNITS_PSI" key are shared. The pair differs in the first and fifth
      // arguments (1 against 2) and the fourth (-15 against 0). The discharge pair below repeats
      // these suction arguments exactly.
      ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_ADJUST_SUCTION_PRESS_MIN, 1, 0, 255, -15, 1, 0, "UNITS_PSI"));
      ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_ADJUST_SUCTION_PRESS_MAX, 2, 0, 255, 0, 2, 0, "UNITS_PSI"));
      ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, "LABEL_LAYOUT_GAUGE_DISCHARGE_PRESS", 2f, FontStyle.Bold));
      ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_ADJUST_DISCHARGE_PRESS_MIN, 1, 0, 255, -15, 1, 0, "UNITS_PSI"));
      ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_ADJUST_DISCHARGE_PRESS_MAX, 2, 0, 255, 0, 2, 0, "UNITS_PSI"));
      ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, "LABEL_LAYOUT_GAUGE_FLOW_RATE", 2f, FontStyle.Bold));
      // Flow rate has only a maximum picker. It passes 65535 where the pressure pickers pass 255
      // and uses the "UNITS_GAL_PER_MIN" key; its other numeric arguments match the pressure
      // minimum pickers.
      ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_LAYOUT, ProductId.CP750, ParameterId.GAUGE_LAYOUT_ADJUST_FLOW_RATE_MAX, 1, 0, 65535, 0, 1, 0, "UNITS_GAL_PER_MIN"));

      // The service timers tab holds sixteen ViewServiceTimer views. Each binds three parameter
      // ids: text, interval and remaining. All three ids in a call share the same two-digit
      // suffix, 01 through 16, and a mismatched suffix would tie one timer row to another timer's
      // fields.
      ViewAdd(new ViewTab(ParameterGroupId.GROUP_TIMERS, ProductId.CP750, "LABEL_TAB_SERVICE_TIMERS"));
      ViewAdd(new ViewLabel(ParameterGroupId.GROUP_TIMERS, ProductId.CP750, "LABEL_SERVICE_TIMERS", 2f, FontStyle.Bold));
      ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP750, ParameterId.SERVICE_TIMERS_TEXT_01, ParameterId.SERVICE_TIMERS_INTERVAL_01, ParameterId.SERVICE_TIMERS_REMAINING_01));
      ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP750, ParameterId.SERVICE_TIMERS_TEXT_02, ParameterId.SERVICE_TIMERS_INTERVAL_02, ParameterId.SERVICE_TIMERS_REMAINING_02));
      ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP750, ParameterId.SERVICE_TIMERS_TEXT_03, ParameterId.SERVICE_TIMERS_INTERVAL_03, ParameterId.SERVICE_TIMERS_REMAINING_03));
      ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP750, ParameterId.SERVICE_TIMERS_TEXT_04, ParameterId.SERVICE_TIMERS_INTERVAL_04, ParameterId.SERVICE_TIMERS_REMAINING_04));
      ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP750, ParameterId.SERVICE_TIMERS_TEXT_05, ParameterId.SERVICE_TIMERS_INTERVAL_05, ParameterId.SERVICE_TIMERS_REMAINING_05));
      ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP750, ParameterId.SERVICE_TIMERS_TEXT_06, ParameterId.SERVICE_TIMERS_INTERVAL_06, ParameterId.SERVICE_TIMERS_REMAINING_06));
      ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP750, ParameterId.SERVICE_TIMERS_TEXT_07, ParameterId.SERVICE_TIMERS_INTERVAL_07, ParameterId.SERVICE_TIMERS_REMAINING_07));
      ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP750, ParameterId.SERVICE_TIMERS_TEXT_08, ParameterId.SERVICE_TIMERS_INTERVAL_08, ParameterId.SERVICE_TIMERS_REMAINING_08));
      ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP750, ParameterId.SERVICE_TIMERS_TEXT_09, ParameterId.SERVICE_TIMERS_INTERVAL_09, ParameterId.SERVICE_TIMERS_REMAINING_09));
      ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP750, ParameterId.SERVICE_TIMERS_TEXT_10, ParameterId.SERVICE_TIMERS_INTERVAL_10, ParameterId.SERVICE_TIMERS_REMAINING_10));
      ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP750, ParameterId.SERVICE_TIMERS_TEXT_11, ParameterId.SERVICE_TIMERS_INTERVAL_11, ParameterId.SERVICE_TIMERS_REMAINING_11));
      ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP750, ParameterId.SERVICE_TIMERS_TEXT_12, ParameterId.SERVICE_TIMERS_INTERVAL_12, ParameterId.SERVICE_TIMERS_REMAINING_12));
      ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP750, ParameterId.SERVICE_TIMERS_TEXT_13, ParameterId.SERVICE_TIMERS_INTERVAL_13, ParameterId.SERVICE_TIMERS_REMAINING_13));
      ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP750, ParameterId.SERVICE_TIMERS_TEXT_14, ParameterId.SERVICE_TIMERS_INTERVAL_14, ParameterId.SERVICE_TIMERS_REMAINING_14));
      ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP750, ParameterId.SERVICE_TIMERS_TEXT_15, ParameterId.SERVICE_TIMERS_INTERVAL_15, ParameterId.SERVICE_TIMERS_REMAINING_15));
      ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP750, ParameterId.SERVICE_TIMERS_TEXT_16, ParameterId.SERVICE_TIMERS_INTERVAL_16, ParameterId.SERVICE_TIMERS_REMAINING_16));

      // The CP750 regional tab binds the unsuffixed SYSTEM_REGIONAL_* ids. The distance, pressure,
      // volume and temperature lists here use the same keys and bytes as SetupREGION, which binds
      // ids ending in 1.
      ViewAdd(new ViewTab(ParameterGroupId.GROUP_REGIONAL, ProductId.CP750, "LABEL_TAB_REGIONAL"));
      ViewAdd(new ViewLabel(ParameterGroupId.GROUP_REGIONAL, ProductId.CP750, "LABEL_REGIONAL", 2f, FontStyle.Bold));
      // Language has eleven keys paired with bytes 0 through 10 in list order. The REGION product
      // has no language picker.
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP750, ParameterId.SYSTEM_REGIONAL_LANGUAGE, new string[] { "OPTION_LANGUAGE_ENGLISH", "OPTION_LANGUAGE_SWEDISH", "OPTION_LANGUAGE_FRENCH", "OPTION_LANGUAGE_GERMAN", "OPTION_LANGUAGE_SPANISH", "OPTION_LANGUAGE_ITALIAN", "OPTION_LANGUAGE_DUTCH", "OPTION_LANGUAGE_PORTUGESE", "OPTION_LANGUAGE_INDONESIAN", "OPTION_LANGUAGE_RUSSIAN", "OPTION_LANGUAGE_TURKISH" }, new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }));
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP750, ParameterId.SYSTEM_REGIONAL_DISTANCE, new string[] { "OPTION_DISTANCE_NAUTICAL", "OPTION_DISTANCE_MILES", "OPTION_DISTANCE_KILOMETERS" }, new byte[] { 0, 1, 2 }));
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP750, ParameterId.SYSTEM_REGIONAL_PRESSURE, new string[] { "OPTION_PRESSURE_KPA", "OPTION_PRESSURE_PSI", "OPTION_PRESSURE_BAR" }, new byte[] { 0, 1, 2 }));
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP750, ParameterId.SYSTEM_REGIONAL_VOLUME, new string[] { "OPTION_VOLUME_LITERS", "OPTION_VOLUME_GALLONS", "OPTION_VOLUME_IMPERIALGALLONS" }, new byte[] { 0, 1, 2 }));
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP750, ParameterId.SYSTEM_REGIONAL_TEMPERATURE, new string[] { "OPTION_TEMPERATURE_CELSIUS", "OPTION_TEMPERATURE_FARENHEIT" }, new byte[] { 0, 1 }));

      ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, "LABEL_TAB_SYSTEM_SPLASHSCREEN"));
      ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, "LABEL_SYSTEM_SPLASHSCREEN", 2f, FontStyle.Bold));
      // The splash screen tab holds a single ViewBitmap bound to SYSTEM_SPLASHSCREEN, with false
      // as its last argument.
      ViewAdd(new ViewBitmap(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, ParameterId.SYSTEM_SPLASHSCREEN, false));

      // The system options tab is a run of two-state dropdowns. Some use the OPTION_OFF/OPTION_ON
      // keys and others use OPTION_DISABLED/OPTION_ENABLED, but every one of these pairs maps its
      // first key to 0 and its second key to 1.
      ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, "LABEL_TAB_SYSTEM_OPTIONS"));
      ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, "LABEL_SYSTEM_OPTIONS", 2f, FontStyle.Bold));
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, ParameterId.SYSTEM_BUTTON_BEEP_ENABLE, new string[] { "OPTION_OFF", "OPTION_ON" }, new byte[] { 0, 1 }));
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, ParameterId.SYSTEM_IT4_DISPLAY_CONTROL_ENABLED, new string[] { "OPTION_OFF", "OPTION_ON" }, new byte[] { 0, 1 }));
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, ParameterId.SYSTEM_PIN_ENABLE, new string[] { "OPTION_OFF", "OPTION_ON" }, new byte[] { 0, 1 }));
      // Each ViewPassword binds four separate key parameter ids plus a label key. The normal PIN
      // and the SU PIN each have their own set of four ids. SYSTEM_PIN_ENABLE, added just above,
      // is a separate on/off parameter from these key ids.
      ViewAdd(new ViewPassword(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, ParameterId.SYSTEM_PIN_KEY1, ParameterId.SYSTEM_PIN_KEY2, ParameterId.SYSTEM_PIN_KEY3, ParameterId.SYSTEM_PIN_KEY4, "OPTION_PIN_ENTRY"));
      ViewAdd(new ViewPassword(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, ParameterId.SYSTEM_SU_PIN_KEY1, ParameterId.SYSTEM_SU_PIN_KEY2, ParameterId.SYSTEM_SU_PIN_KEY3, ParameterId.SYSTEM_SU_PIN_KEY4, "OPTION_SU_PIN_ENTRY"));
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, ParameterId.THROTTLE_REQUEST_MINMAX_ENABLE, new string[] { "OPTION_DISABLED", "OPTION_ENABLED" }, new byte[] { 0, 1 }));
      // SYSTEM_J1939_CLEAR_ERROR_CODES is added before the LABEL_SYSTEM_J1939 heading. In call
      // order, it therefore sits with the general options, not with the two J1939 dropdowns that
      // follow that heading.
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, ParameterId.SYSTEM_J1939_CLEAR_ERROR_CODES, new string[] { "OPTION_DISABLED", "OPTION_ENABLED" }, new byte[] { 0, 1 }));
      ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, "LABEL_SYSTEM_J1939", 2f, FontStyle.Bold));
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, ParameterId.SYSTEM_J1939_ALARM_FILTER, new string[] { "OPTION_ALARM_SHOWALL", "OPTION_ALARM_SHOWSOURCE" }, new byte[] { 0, 1 }));
      // The SPN version dropdown pairs OPTION_SPN_VERSION_1, _2 and _3 with bytes 0, 1 and 2. The
      // stored byte is one less than the number in the key.
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, ParameterId.SYSTEM_J1939_SPN_VERSION, new string[] { "OPTION_SPN_VERSION_1", "OPTION_SPN_VERSION_2", "OPTION_SPN_VERSION_3" }, new byte[] { 0, 1, 2 }));

      ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, "LABEL_TAB_SYSTEM_ADDRESSING"));
      ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, "LABEL_SYSTEM_ADDRESSING", 2f, FontStyle.Bold));
      // The addressing tab opens with a ViewInstructions block that shows the
      // LABEL_SYSTEM_ADDRESS_WARNING key and passes Color.White and Color.Maroon. It comes before
      // the address pickers so it appears ahead of them in the call order.
      ViewAdd(new ViewInstructions(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, "LABEL_SYSTEM_ADDRESS_WARNING", Color.White, Color.Maroon));
      // The three J1939 address pickers use the short ViewUpDown overload: a parameter id, 1, and
      // an empty unit string. These arguments contrast with the eight-argument form used for the
      // gauge limits.
      ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT, 1, ""));
      ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, ParameterId.SYSTEM_ADDRESS_J1939_ENGINE, 1, ""));
      ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SYSTEM, ProductId.CP750, ParameterId.SYSTEM_ADDRESS_J1939_TELEMENTRY, 1, ""));

      // The support tab ends the CP750 list. ViewAbout takes only the group and product, with no
      // parameter id.
      ViewAdd(new ViewTab(ParameterGroupId.GROUP_SUPPORT, ProductId.CP750, "LABEL_TAB_SUPPORT"));
      ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SUPPORT, ProductId.CP750, "LABEL_ABOUT_CP750", 2f, FontStyle.Bold));
      ViewAdd(new ViewAbout(ParameterGroupId.GROUP_SUPPORT, ProductId.CP750));
    }

    /// <summary>
    /// Adds views for the REGION product: one regional tab with a heading and four dropdowns bound
    /// to the ids ending in 1. The key lists and byte values match the CP750 regional dropdowns
    /// line for line, so a stored byte names the same option key under both products. For example,
    /// 1 pairs with OPTION_PRESSURE_PSI in both. Any change to one list should be made in the other
    /// to keep that match.
    /// </summary>
    private static void SetupREGION()
    {
      ViewAdd(new ViewTab(ParameterGroupId.GROUP_REGIONAL, ProductId.REGION, "LABEL_TAB_REGIONAL"));
      ViewAdd(new ViewLabel(ParameterGroupId.GROUP_REGIONAL, ProductId.REGION, "LABEL_REGIONAL", 2f, FontStyle.Bold));
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.REGION, ParameterId.SYSTEM_REGIONAL_DISTANCE1, new string[] { "OPTION_DISTANCE_NAUTICAL", "OPTION_DISTANCE_MILES", "OPTION_DISTANCE_KILOMETERS" }, new byte[] { 0, 1, 2 }));
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.REGION, ParameterId.SYSTEM_REGIONAL_PRESSURE1, new string[] { "OPTION_PRESSURE_KPA", "OPTION_PRESSURE_PSI", "OPTION_PRESSURE_BAR" }, new byte[] { 0, 1, 2 }));
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.REGION, ParameterId.SYSTEM_REGIONAL_VOLUME1, new string[] { "OPTION_VOLUME_LITERS", "OPTION_VOLUME_GALLONS", "OPTION_VOLUME_IMPERIALGALLONS" }, new byte[] { 0, 1, 2 }));
      ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.REGION, ParameterId.SYSTEM_REGIONAL_TEMPERATURE1, new string[] { "OPTION_TEMPERATURE_CELSIUS", "OPTION_TEMPERATURE_FARENHEIT" }, new byte[] { 0, 1 }));
    }
  }
}
