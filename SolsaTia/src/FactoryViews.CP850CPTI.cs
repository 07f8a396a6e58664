/*
 * Registers the configuration views for two products, CP850 and CPTI, by constructing view objects
 * and handing each to ViewAdd, one call per view, in a fixed order. Each view is tagged with a
 * parameter group and a product. It also carries a text key, one ParameterId, or several
 * ParameterIds that it edits together. Every ViewTab call is followed by a bold ViewLabel heading
 * at size 2.0, and then by that section's controls. The two setup methods share nothing here but
 * ViewAdd. System.Drawing is imported only for FontStyle and Color.
 */
using System.Drawing;

namespace SolsaTia
{
    public static partial class FactoryViews
    {
        /// <summary>
        /// Builds the CP850 set across GROUP_LAYOUT, GROUP_TIMERS, GROUP_REGIONAL, GROUP_SYSTEM and
        /// GROUP_SUPPORT. It takes no input and returns nothing, so its whole effect is the
        /// sequence of ViewAdd calls. Reordering lines changes the order in which views reach
        /// ViewAdd.
        /// </summary>
        static private void SetupCP850()
        {
            // GROUP_LAYOUT gets two tabs, this one and the options tab further down, so one group
            // spans two tab keys.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, "LABEL_TAB_GAUGES_LAYOUT"));

            // Each of the four gauge pages follows the same pattern: a heading keyed by page
            // number, then four ViewGaugeLayout entries for that page's UL, UR, LL and LR
            // parameters. A new page would need a label plus four entries whose page numbers
            // match.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, "LABEL_LAYOUT_GAUGE_PAGE_1", 2.0f, FontStyle.Bold));
            // Each ViewGaugeLayout binds to a single parameter, and on every page the suffixes run
            // in the order UL, UR, LL, LR.
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_LAYOUT_1_UL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_LAYOUT_1_UR));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_LAYOUT_1_LL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_LAYOUT_1_LR));

            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, "LABEL_LAYOUT_GAUGE_PAGE_2", 2.0f, FontStyle.Bold));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_LAYOUT_2_UL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_LAYOUT_2_UR));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_LAYOUT_2_LL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_LAYOUT_2_LR));

            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, "LABEL_LAYOUT_GAUGE_PAGE_3", 2.0f, FontStyle.Bold));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_LAYOUT_3_UL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_LAYOUT_3_UR));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_LAYOUT_3_LL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_LAYOUT_3_LR));

            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, "LABEL_LAYOUT_GAUGE_PAGE_4", 2.0f, FontStyle.Bold));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_LAYOUT_4_UL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_LAYOUT_4_UR));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_LAYOUT_4_LL));
            ViewAdd(new ViewGaugeLayout(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_LAYOUT_4_LR));

            // This second layout tab sits in GROUP_LAYOUT too, and holds the adjustment and
            // full-scale controls rather than the per-page gauge slots.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, "LABEL_TAB_GAUGES_OPTIONS"));

            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, "LABEL_LAYOUT_GAUGE_ADJUSTMENT", 2.0f, FontStyle.Bold));
            // The option keys and the stored bytes are passed as two arrays of equal length.
            // OPTION_OFF sits at index 0 beside byte 0, and OPTION_ON at index 1 beside byte 1.
            // Every drop-down in this file keeps the two arrays the same length.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_LAYOUT_ADJUST_ENABLE,
                                    new string[] {"OPTION_OFF",
                                                  "OPTION_ON"},
                                    new byte[] {0, 1})
                                    );

            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, "LABEL_LAYOUT_GAUGE_FULLSCALE", 2.0f, FontStyle.Bold));
            // Ten tachometer choices store bytes 0 to 9, not the RPM figures named in the keys.
            // For example, OPTION_TACHOMETER_6000 is at index 6 and beside byte 6. The key steps
            // widen from 500 to 1000 after 5000, while the bytes still rise by one.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_TACHOMETER_FULLSCALE,
                                            new string[] {"OPTION_TACHOMETER_2500",
                                                          "OPTION_TACHOMETER_3000",
                                                          "OPTION_TACHOMETER_3500",
                                                          "OPTION_TACHOMETER_4000",
                                                          "OPTION_TACHOMETER_4500",
                                                          "OPTION_TACHOMETER_5000",
                                                          "OPTION_TACHOMETER_6000",
                                                          "OPTION_TACHOMETER_7000",
                                                          "OPTION_TACHOMETER_8000",
                                                          "OPTION_TACHOMETER_9000"},
                                            new byte[] {0, 1, 2, 3, 4, 5, 6, 7, 8, 9})
                                                        );
            // Two voltmeter scales stored as 0 and 1, in the same order as their keys.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_LAYOUT, ProductId.CP850, ParameterId.GAUGE_VOLTMETER_FULLSCALE,
                                            new string[] {"OPTION_VOLTMETER_12",
                                                          "OPTION_VOLTMETER_24"},
                                            new byte[] {0, 1})
                                                        );

            // GROUP_TIMERS holds only this tab, its heading and the sixteen ViewServiceTimer
            // entries below.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_TIMERS, ProductId.CP850, "LABEL_TAB_SERVICE_TIMERS"));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_TIMERS, ProductId.CP850, "LABEL_SERVICE_TIMERS", 2.0f, FontStyle.Bold));
            // Each timer view takes three parameters that share a numeric suffix: text, interval
            // and remaining. All sixteen lines keep the three suffixes equal, from 01 to 16.
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP850, ParameterId.SERVICE_TIMERS_TEXT_01, ParameterId.SERVICE_TIMERS_INTERVAL_01, ParameterId.SERVICE_TIMERS_REMAINING_01));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP850, ParameterId.SERVICE_TIMERS_TEXT_02, ParameterId.SERVICE_TIMERS_INTERVAL_02, ParameterId.SERVICE_TIMERS_REMAINING_02));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP850, ParameterId.SERVICE_TIMERS_TEXT_03, ParameterId.SERVICE_TIMERS_INTERVAL_03, ParameterId.SERVICE_TIMERS_REMAINING_03));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP850, ParameterId.SERVICE_TIMERS_TEXT_04, ParameterId.SERVICE_TIMERS_INTERVAL_04, ParameterId.SERVICE_TIMERS_REMAINING_04));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP850, ParameterId.SERVICE_TIMERS_TEXT_05, ParameterId.SERVICE_TIMERS_INTERVAL_05, ParameterId.SERVICE_TIMERS_REMAINING_05));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP850, ParameterId.SERVICE_TIMERS_TEXT_06, ParameterId.SERVICE_TIMERS_INTERVAL_06, ParameterId.SERVICE_TIMERS_REMAINING_06));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP850, ParameterId.SERVICE_TIMERS_TEXT_07, ParameterId.SERVICE_TIMERS_INTERVAL_07, ParameterId.SERVICE_TIMERS_REMAINING_07));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP850, ParameterId.SERVICE_TIMERS_TEXT_08, ParameterId.SERVICE_TIMERS_INTERVAL_08, ParameterId.SERVICE_TIMERS_REMAINING_08));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP850, ParameterId.SERVICE_TIMERS_TEXT_09, ParameterId.SERVICE_TIMERS_INTERVAL_09, ParameterId.SERVICE_TIMERS_REMAINING_09));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP850, ParameterId.SERVICE_TIMERS_TEXT_10, ParameterId.SERVICE_TIMERS_INTERVAL_10, ParameterId.SERVICE_TIMERS_REMAINING_10));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP850, ParameterId.SERVICE_TIMERS_TEXT_11, ParameterId.SERVICE_TIMERS_INTERVAL_11, ParameterId.SERVICE_TIMERS_REMAINING_11));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP850, ParameterId.SERVICE_TIMERS_TEXT_12, ParameterId.SERVICE_TIMERS_INTERVAL_12, ParameterId.SERVICE_TIMERS_REMAINING_12));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP850, ParameterId.SERVICE_TIMERS_TEXT_13, ParameterId.SERVICE_TIMERS_INTERVAL_13, ParameterId.SERVICE_TIMERS_REMAINING_13));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP850, ParameterId.SERVICE_TIMERS_TEXT_14, ParameterId.SERVICE_TIMERS_INTERVAL_14, ParameterId.SERVICE_TIMERS_REMAINING_14));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP850, ParameterId.SERVICE_TIMERS_TEXT_15, ParameterId.SERVICE_TIMERS_INTERVAL_15, ParameterId.SERVICE_TIMERS_REMAINING_15));
            ViewAdd(new ViewServiceTimer(ParameterGroupId.GROUP_TIMERS, ProductId.CP850, ParameterId.SERVICE_TIMERS_TEXT_16, ParameterId.SERVICE_TIMERS_INTERVAL_16, ParameterId.SERVICE_TIMERS_REMAINING_16));

            // The regional settings are four drop-downs under one tab and heading, each with bytes
            // starting at 0.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_REGIONAL, ProductId.CP850, "LABEL_TAB_REGIONAL"));

            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_REGIONAL, ProductId.CP850, "LABEL_REGIONAL", 2.0f, FontStyle.Bold));
            // Nine language keys pair with bytes 0 to 8. A further language would need a key and a
            // byte at the same new index. The trailing comma after the last key is legal in a C#
            // array initializer.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP850, ParameterId.SYSTEM_REGIONAL_LANGUAGE,
                                            new string[] {"OPTION_LANGUAGE_ENGLISH",
                                                          "OPTION_LANGUAGE_SWEDISH",
                                                          "OPTION_LANGUAGE_FRENCH",
                                                          "OPTION_LANGUAGE_GERMAN",
                                                          "OPTION_LANGUAGE_SPANISH",
                                                          "OPTION_LANGUAGE_ITALIAN",
                                                          "OPTION_LANGUAGE_DUTCH",
                                                          "OPTION_LANGUAGE_PORTUGESE",
                                                          "OPTION_LANGUAGE_INDONESIAN",
                                                         },
                                            new byte[] {0, 1, 2, 3, 4, 5, 6, 7, 8})
                                            );
            // Three pressure units, with kPa at 0, psi at 1 and bar at 2.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP850, ParameterId.SYSTEM_REGIONAL_PRESSURE,
                                            new string[] {"OPTION_PRESSURE_KPA",
                                                          "OPTION_PRESSURE_PSI",
                                                          "OPTION_PRESSURE_BAR"},
                                            new byte[] {0, 1, 2})
                                            );
            // Three volume units stored as 0 to 2, in key order.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP850, ParameterId.SYSTEM_REGIONAL_VOLUME,
                                            new string[] {"OPTION_VOLUME_LITERS",
                                                          "OPTION_VOLUME_GALLONS",
                                                          "OPTION_VOLUME_IMPERIALGALLONS"},
                                            new byte[] {0, 1, 2})
                                            );
            // Two temperature units, with Celsius stored as 0 and Fahrenheit as 1.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_REGIONAL, ProductId.CP850, ParameterId.SYSTEM_REGIONAL_TEMPERATURE,
                                            new string[] {"OPTION_TEMPERATURE_CELSIUS",
                                                          "OPTION_TEMPERATURE_FARENHEIT"},
                                            new byte[] {0, 1})
                                            );


            // For CP850, GROUP_SYSTEM spans three tabs in this order: splash screen, options and
            // addressing.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, "LABEL_TAB_SYSTEM_SPLASHSCREEN"));

            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, "LABEL_SYSTEM_SPLASHSCREEN", 2.0f, FontStyle.Bold));

            // The splash screen is edited through a ViewBitmap bound to SYSTEM_SPLASHSCREEN, with
            // false passed as its last constructor argument.
            ViewAdd(new ViewBitmap(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, ParameterId.SYSTEM_SPLASHSCREEN, false));

            // The options tab holds the general switches, the PIN entries and a J1939 subsection
            // under its own heading.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, "LABEL_TAB_SYSTEM_OPTIONS"));

            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, "LABEL_SYSTEM_OPTIONS", 2.0f, FontStyle.Bold));
            // The button beep is a plain on/off drop-down with bytes 0 and 1.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, ParameterId.SYSTEM_BUTTON_BEEP_ENABLE,
                                            new string[] {"OPTION_OFF",
                                                          "OPTION_ON"},
                                            new byte[] {0, 1})
                                            );
            // Another off/on selector, bound to SYSTEM_IT4_DISPLAY_CONTROL_ENABLED, with the same
            // 0 and 1 bytes.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, ParameterId.SYSTEM_IT4_DISPLAY_CONTROL_ENABLED,
                                            new string[] {"OPTION_OFF",
                                                          "OPTION_ON"},
                                            new byte[] {0, 1})
                                            );
            // This switch for SYSTEM_PIN_ENABLE is registered just before the three password
            // views.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, ParameterId.SYSTEM_PIN_ENABLE,
                                            new string[] {"OPTION_OFF",
                                                          "OPTION_ON"},
                                            new byte[] {0, 1})
                                            );
            // Each ViewPassword takes four key parameters, KEY1 to KEY4, plus a text key. Three
            // are registered here, for the PIN, the ADMIN PIN and the SU PIN, and each uses its
            // own parameter set.
            ViewAdd(new ViewPassword(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, ParameterId.SYSTEM_PIN_KEY1, ParameterId.SYSTEM_PIN_KEY2, ParameterId.SYSTEM_PIN_KEY3, ParameterId.SYSTEM_PIN_KEY4, "OPTION_PIN_ENTRY"));
            ViewAdd(new ViewPassword(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, ParameterId.SYSTEM_ADMIN_PIN_KEY1, ParameterId.SYSTEM_ADMIN_PIN_KEY2, ParameterId.SYSTEM_ADMIN_PIN_KEY3, ParameterId.SYSTEM_ADMIN_PIN_KEY4, "OPTION_ADMIN_PIN_ENTRY"));
            ViewAdd(new ViewPassword(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, ParameterId.SYSTEM_SU_PIN_KEY1, ParameterId.SYSTEM_SU_PIN_KEY2, ParameterId.SYSTEM_SU_PIN_KEY3, ParameterId.SYSTEM_SU_PIN_KEY4, "OPTION_SU_PIN_ENTRY"));
            // This selector and the next use OPTION_DISABLED and OPTION_ENABLED as keys instead of
            // OPTION_OFF and OPTION_ON. The stored bytes are still 0 and 1.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, ParameterId.THROTTLE_REQUEST_MINMAX_ENABLE,
                                            new string[] {"OPTION_DISABLED",
                                                          "OPTION_ENABLED"},
                                            new byte[] {0, 1})
                                            );
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, ParameterId.SYSTEM_J1939_CLEAR_ERROR_CODES,
                                            new string[] {"OPTION_DISABLED",
                                                          "OPTION_ENABLED"},
                                            new byte[] {0, 1})
                                            );

            // A second heading inside the same options tab, with no new ViewTab, so the J1939
            // controls sit under it.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, "LABEL_SYSTEM_J1939", 2.0f, FontStyle.Bold));
            // Two alarm filter choices, with show-all stored as 0 and show-source as 1.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, ParameterId.SYSTEM_J1939_ALARM_FILTER,
                                            new string[] {"OPTION_ALARM_SHOWALL",
                                                          "OPTION_ALARM_SHOWSOURCE"},
                                            new byte[] {0, 1})
                                            );
            // The SPN version keys are numbered 1 to 3 but store 0 to 2. For example,
            // OPTION_SPN_VERSION_1 stores 0.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, ParameterId.SYSTEM_J1939_SPN_VERSION,
                                            new string[] {"OPTION_SPN_VERSION_1",
                                                          "OPTION_SPN_VERSION_2",
                                                          "OPTION_SPN_VERSION_3"},
                                            new byte[] {0, 1, 2})
                                            );

            // The addressing tab holds a warning banner and the product's own J1939 address.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, "LABEL_TAB_SYSTEM_ADDRESSING"));

            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, "LABEL_SYSTEM_ADDRESSING", 2.0f, FontStyle.Bold));
            // The warning uses the same text key and the same two colours, White then Maroon, as
            // the addressing warning in SetupCPTI.
            ViewAdd(new ViewInstructions(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, "LABEL_SYSTEM_ADDRESS_WARNING", Color.White, Color.Maroon));

            // This uses the short ViewUpDown form, with a step of 1 and an empty units key and no
            // explicit bounds. The CPTI address control passes 0 and 255 through the longer form.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SYSTEM, ProductId.CP850, ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT, 1, ""));

            // The support tab closes the CP850 set.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SUPPORT, ProductId.CP850, "LABEL_TAB_SUPPORT"));

            // A heading over the about view, using the label key as written.
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SUPPORT, ProductId.CP850, "LABEL_ABOUT_CP620", 2.0f, FontStyle.Bold));
            // ViewAbout takes only the group and product, with no parameter or text key.
            ViewAdd(new ViewAbout(ParameterGroupId.GROUP_SUPPORT, ProductId.CP850));
        }

        /// <summary>
        /// Builds the CPTI set across GROUP_ENGINE_TYPE, GROUP_THROTTLING, GROUP_SYSTEM and
        /// GROUP_SUPPORT. It registers no gauge, service timer or regional views. Like SetupCP850,
        /// its only effect is the order of its ViewAdd calls.
        /// </summary>
        static private void SetupCPTI()
        {
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_ENGINE_TYPE, ProductId.CPTI, "LABEL_TAB_ENGINE_TYPE"));

            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_ENGINE_TYPE, ProductId.CPTI, "LABEL_ENGINE_TYPE", 2.0f, FontStyle.Bold));
            // The same warning banner pattern as the addressing tabs, placed ahead of the engine
            // template selector.
            ViewAdd(new ViewInstructions(ParameterGroupId.GROUP_ENGINE_TYPE, ProductId.CPTI, "LABEL_ENGINE_TYPE_WARNING", Color.White, Color.Maroon));
            // The engine template drop-down is passed neither a ParameterId nor option arrays, so
            // its choices come from ViewDropDownCPIOEngineTemplates itself.
            ViewAdd(new ViewDropDownCPIOEngineTemplates(ParameterGroupId.GROUP_ENGINE_TYPE, ProductId.CPTI));

            // GROUP_THROTTLING spans two tabs: throttle request and throttle control.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, "LABEL_TAB_THROTTLE_REQUEST"));

            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, "LABEL_THROTTLE_REQUEST", 2.0f, FontStyle.Bold));

            // Five speed settings use the short form with a step of 10 and RPM units. They run
            // min, idle, intermediate, run, then max, and pass no bounds here.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, ParameterId.THROTTLE_REQUEST_MIN_SPEED, 10, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, ParameterId.THROTTLE_REQUEST_IDLE_SPEED, 10, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, ParameterId.THROTTLE_REQUEST_INTERMEDIATE_SPEED, 10, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, ParameterId.THROTTLE_REQUEST_RUN_SPEED, 10, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, ParameterId.THROTTLE_REQUEST_MAX_SPEED, 10, "UNITS_RPM"));

            // The throttle control tab covers the switch settings, speed increments, rates and
            // regeneration options.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, "LABEL_TAB_THROTTLE_CONTROL"));

            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, "LABEL_THROTTLE_CONTROL", 2.0f, FontStyle.Bold));
            // This is the only drop-down in the file whose bytes do not start at 0.
            // OPTION_THROTTLE_SWITCH_TYPE_1 stores 1 and OPTION_THROTTLE_SWITCH_TYPE_2 stores 2.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, ParameterId.THROTTLE_SWITCH_TYPE,
                                            new string[] {"OPTION_THROTTLE_SWITCH_TYPE_1",
                                                          "OPTION_THROTTLE_SWITCH_TYPE_2"},
                                            new byte[] {1, 2})
                                            );
            // The safety setting is a plain off/on selector stored as 0 and 1.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, ParameterId.THROTTLE_SWITCH_SAFETY,
                                            new string[] {"OPTION_OFF",
                                                          "OPTION_ON"},
                                            new byte[] {0, 1})
                                            );
            // Uses the longer ViewUpDown form with three numbers: 100, then 200 and 5000. By their
            // order, the last two read as a lower and an upper limit in milliseconds.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, ParameterId.THROTTLE_SWITCH_BUMP_DELAY, 100, 200, 5000, "UNITS_MILLISECONDS"));
            // The switch and rotary increments both use 1, 1 and 250 in RPM, so both settings are
            // given identical numbers.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, ParameterId.THROTTLE_SWITCH_SPEED_INCREMENT, 1, 1, 250, "UNITS_RPM"));
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, ParameterId.THROTTLE_ROTARY_SPEED_INCREMENT, 1, 1, 250, "UNITS_RPM"));
            // Unlike the two increments, this rate passes 0 as its second number and 5000 as its
            // third, with 100 first.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, ParameterId.THROTTLE_SPEED_CHANGE_PER_SECOND, 100, 0, 5000, "UNITS_RPM"));
            // Falls back to the short form with 10 and RPM, like the throttle request speeds.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, ParameterId.THROTTLE_SPEED_THRESHOLD, 10, "UNITS_RPM"));

            // Three regeneration modes stored as 0 to 2: do nothing, send RPM and no override, in
            // key order.
            ViewAdd(new ViewDropDownList(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, ParameterId.REGEN_THROTTLE_MODE,
                                            new string[] {"OPTION_REGEN_MODE_DO_NOTHING",
                                                          "OPTION_REGEN_MODE_SEND_RPM",
                                                          "OPTION_REGEN_MODE_NO_OVERRIDE"},
                                            new byte[] {0, 1, 2})
                                            );
            // The forced regeneration speed passes 1, 0 and 8000, the widest range in the file.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, ParameterId.THROTTLE_FORCED_REGEN, 1, 0, 8000, "UNITS_RPM"));
            // A ViewToggle rather than a drop-down. It takes its own label key, the number 0, and
            // the enabled and disabled keys in that order.
            ViewAdd(new ViewToggle(ParameterGroupId.GROUP_THROTTLING, ProductId.CPTI, ParameterId.REGEN_USE_ACTIVE_REGEN_FLAG, "OPTION_ENABLE_ACTIVE_REGEN_FLAG", 0, "OPTION_ENABLED", "OPTION_DISABLED"));

            // The CPTI addressing tab repeats the CP850 heading and warning, then adds three
            // source-address controls.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SYSTEM, ProductId.CPTI, "LABEL_TAB_SYSTEM_ADDRESSING"));

            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SYSTEM, ProductId.CPTI, "LABEL_SYSTEM_ADDRESSING", 2.0f, FontStyle.Bold));
            ViewAdd(new ViewInstructions(ParameterGroupId.GROUP_SYSTEM, ProductId.CPTI, "LABEL_SYSTEM_ADDRESS_WARNING", Color.White, Color.Maroon));
            // The product address uses the long form with 1, 0 and 255, unlike the CP850 control,
            // which gives only the step.
            ViewAdd(new ViewUpDown(ParameterGroupId.GROUP_SYSTEM, ProductId.CPTI, ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT, 1, 0, 255, ""));
            // Three ViewTimer entries share the same numbers 0, 255 and 254 and an empty units
            // key. They differ only in the parameter and in the key of the option that disables
            // that source address.
            ViewAdd(new ViewTimer(ParameterGroupId.GROUP_SYSTEM, ProductId.CPTI, ParameterId.THROTTLE_SOURCE_ADDRESS, 0, 255, 254, "", "OPTION_DISABLE_THROTTLE_SOURCE_ADDRESS"));
            ViewAdd(new ViewTimer(ParameterGroupId.GROUP_SYSTEM, ProductId.CPTI, ParameterId.SYSTEM_ADDRESS_J1939_CAB, 0, 255, 254, "", "OPTION_DISABLE_IT4_CAB_MESSAGE_SOURCE_ADDRESS"));
            ViewAdd(new ViewTimer(ParameterGroupId.GROUP_SYSTEM, ProductId.CPTI, ParameterId.SYSTEM_ADDRESS_J1939_INTERLOCK, 0, 255, 254, "", "OPTION_DISABLE_INTERLOCK_SOURCE_ADDRESS"));

            // The support tab closes the CPTI set, mirroring CP850.
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SUPPORT, ProductId.CPTI, "LABEL_TAB_SUPPORT"));

            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SUPPORT, ProductId.CPTI, "LABEL_ABOUT_CPTI", 2.0f, FontStyle.Bold));
            // As for CP850, the about view gets only the group and product.
            ViewAdd(new ViewAbout(ParameterGroupId.GROUP_SUPPORT, ProductId.CPTI));
        }
    }
}
