/*
 * Builds the parameter table for the CP850 product. The constructor passes ProductId.CP850 to the
 * Product base, which C# runs before this body, and then registers one Parameter per setting
 * through ParameterAdd. Each entry pairs a ParameterId with a ParameterGroupId and two numbers. In
 * every run of related entries below, the third number advances by exactly the fourth, so the pair
 * reads as a start and a width laid end to end. The group comes only from the second argument, so
 * the comment headings in the body just organize the listing, and this class never reads the table
 * back.
 */
namespace SolsaTia
{
    /// <summary>CP850 specific information.</summary>
    public class ProductCP850 : Product
    {
        /// <summary>Initializes a new instance of the <see cref="ProductCP850"/> class.</summary>
        public ProductCP850()
            : base(ProductId.CP850)
        {


            //SYSTEM
            ParameterAdd(new Parameter(ParameterId.SYSTEM_SPLASHSCREEN, ParameterGroupId.GROUP_SYSTEM, 0XFF000000, 5123));
            // The single-width system entries have scattered starts (60, 332, 72, 74, 108), so a
            // neighbour's value does not show where the next free start is; check every start in
            // this constructor before adding one.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_BUTTON_BEEP_ENABLE,            ParameterGroupId.GROUP_SYSTEM, 60, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_IT4_DISPLAY_CONTROL_ENABLED,   ParameterGroupId.GROUP_SYSTEM, 332, 1));                     
            ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_SPN_VERSION,             ParameterGroupId.GROUP_SYSTEM, 72, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_ALARM_FILTER,            ParameterGroupId.GROUP_SYSTEM, 74, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_ENABLE,                    ParameterGroupId.GROUP_SYSTEM, 108, 1));
            // The four user PIN keys take consecutive starts 103 to 106 with width 1. The enable
            // flag is registered above at 108, leaving 107 unclaimed in this list.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY1,                      ParameterGroupId.GROUP_SYSTEM, 103, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY2,                      ParameterGroupId.GROUP_SYSTEM, 104, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY3,                      ParameterGroupId.GROUP_SYSTEM, 105, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY4,                      ParameterGroupId.GROUP_SYSTEM, 106, 1));
            // The SU keys occupy 857 to 860, directly after the clear-error-codes entry at 856 and
            // well apart from the user keys.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_SU_PIN_KEY1,                   ParameterGroupId.GROUP_SYSTEM, 857, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_SU_PIN_KEY2,                   ParameterGroupId.GROUP_SYSTEM, 858, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_SU_PIN_KEY3,                   ParameterGroupId.GROUP_SYSTEM, 859, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_SU_PIN_KEY4,                   ParameterGroupId.GROUP_SYSTEM, 860, 1));
            // The admin keys follow the same four-consecutive pattern at 924 to 927, so key n of
            // any PIN sits at its first key's start plus n minus 1.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_ADMIN_PIN_KEY1,                ParameterGroupId.GROUP_SYSTEM, 924, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_ADMIN_PIN_KEY2,                ParameterGroupId.GROUP_SYSTEM, 925, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_ADMIN_PIN_KEY3,                ParameterGroupId.GROUP_SYSTEM, 926, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_ADMIN_PIN_KEY4,                ParameterGroupId.GROUP_SYSTEM, 927, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT,         ParameterGroupId.GROUP_SYSTEM, 76,  1)); 
  
            // Its start of 856 is one past the end of the last timer text (824 + 32 - 1 = 855),
            // and the SU keys begin at 857.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_CLEAR_ERROR_CODES,       ParameterGroupId.GROUP_SYSTEM, 856, 1));


            // REGIONAL
            ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_PRESSURE,    ParameterGroupId.GROUP_REGIONAL, 54, 1)); 
            ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_VOLUME,      ParameterGroupId.GROUP_REGIONAL, 57, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_TEMPERATURE, ParameterGroupId.GROUP_REGIONAL, 56, 1));
            // This entry is registered under GROUP_SYSTEM even though it is listed with the
            // regional entries, because the group argument, not the heading, decides its group.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_LANGUAGE,    ParameterGroupId.GROUP_SYSTEM,   68, 1));
            // At width 119 this is the widest entry: it covers 212 through 212 + 119 - 1 = 330.
            // The nearest starts above it are 332 and 343.
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_AVAILABLE ,     ParameterGroupId.GROUP_REGIONAL, 212, 119));


            // GAUGE RESOURCE TABLE, LAYOUT
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_UL,       ParameterGroupId.GROUP_LAYOUT, 86,  1));
            // The four layouts form one block of sixteen width-1 entries. The start is 86 + 4 ×
            // (layout - 1) + corner, with UL 0, UR 1, LL 2 and LR 3. For example, layout 3 LR
            // gives 86 + 8 + 3 = 97.
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_UR,       ParameterGroupId.GROUP_LAYOUT, 87,  1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_LL,       ParameterGroupId.GROUP_LAYOUT, 88,  1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_LR,       ParameterGroupId.GROUP_LAYOUT, 89,  1));
            
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_UL,       ParameterGroupId.GROUP_LAYOUT, 90,  1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_UR,       ParameterGroupId.GROUP_LAYOUT, 91,  1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_LL,       ParameterGroupId.GROUP_LAYOUT, 92,  1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_LR,       ParameterGroupId.GROUP_LAYOUT, 93,  1));
                
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_UL,       ParameterGroupId.GROUP_LAYOUT, 94,  1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_UR,       ParameterGroupId.GROUP_LAYOUT, 95,  1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_LL,       ParameterGroupId.GROUP_LAYOUT, 96,  1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_LR,       ParameterGroupId.GROUP_LAYOUT, 97,  1));
            
            // Layout 4 LR at 101 ends the block. The layout-adjust flag takes 102 and the user PIN
            // keys begin at 103, so the block has no room to grow in place.
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_UL,       ParameterGroupId.GROUP_LAYOUT, 98,  1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_UR,       ParameterGroupId.GROUP_LAYOUT, 99,  1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_LL,       ParameterGroupId.GROUP_LAYOUT, 100, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_LR,       ParameterGroupId.GROUP_LAYOUT, 101, 1));


            // GAUGE
            ParameterAdd(new Parameter(ParameterId.GAUGE_TACHOMETER_FULLSCALE, ParameterGroupId.GROUP_REGIONAL, 70, 1));
            // The gauge entries are registered under GROUP_REGIONAL, as the layout-available entry
            // is, not under a group of their own.
            ParameterAdd(new Parameter(ParameterId.GAUGE_VOLTMETER_FULLSCALE,  ParameterGroupId.GROUP_REGIONAL, 66, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_ADJUST_ENABLE, ParameterGroupId.GROUP_REGIONAL, 102, 1));


            //SERVICE TIMER INTERVAL
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_01,   ParameterGroupId.GROUP_TIMERS, 112, 2));
            // Interval n starts at 112 + 2 × (n - 1) with width 2. For example, interval 16 starts
            // at 112 + 30 = 142 and ends at 143, so the remaining-time block can begin at 144.
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_02,   ParameterGroupId.GROUP_TIMERS, 114, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_03,   ParameterGroupId.GROUP_TIMERS, 116, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_04,   ParameterGroupId.GROUP_TIMERS, 118, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_05,   ParameterGroupId.GROUP_TIMERS, 120, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_06,   ParameterGroupId.GROUP_TIMERS, 122, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_07,   ParameterGroupId.GROUP_TIMERS, 124, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_08,   ParameterGroupId.GROUP_TIMERS, 126, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_09,   ParameterGroupId.GROUP_TIMERS, 128, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_10,   ParameterGroupId.GROUP_TIMERS, 130, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_11,   ParameterGroupId.GROUP_TIMERS, 132, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_12,   ParameterGroupId.GROUP_TIMERS, 134, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_13,   ParameterGroupId.GROUP_TIMERS, 136, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_14,   ParameterGroupId.GROUP_TIMERS, 138, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_15,   ParameterGroupId.GROUP_TIMERS, 140, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_16,   ParameterGroupId.GROUP_TIMERS, 142, 2));

            //SERVICE TIMER REMAINING
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_01,      ParameterGroupId.GROUP_TIMERS, 144, 4));
            // Remaining-time entries are twice as wide as the intervals. Entry n starts at 144 + 4
            // × (n - 1), so entry 16 spans 204 to 207, the last start being 144 + 60.
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_02,      ParameterGroupId.GROUP_TIMERS, 148, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_03,      ParameterGroupId.GROUP_TIMERS, 152, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_04,      ParameterGroupId.GROUP_TIMERS, 156, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_05,      ParameterGroupId.GROUP_TIMERS, 160, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_06,      ParameterGroupId.GROUP_TIMERS, 164, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_07,      ParameterGroupId.GROUP_TIMERS, 168, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_08,      ParameterGroupId.GROUP_TIMERS, 172, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_09,      ParameterGroupId.GROUP_TIMERS, 176, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_10,      ParameterGroupId.GROUP_TIMERS, 180, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_11,      ParameterGroupId.GROUP_TIMERS, 184, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_12,      ParameterGroupId.GROUP_TIMERS, 188, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_13,      ParameterGroupId.GROUP_TIMERS, 192, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_14,      ParameterGroupId.GROUP_TIMERS, 196, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_15,      ParameterGroupId.GROUP_TIMERS, 200, 4));
            // Sixteen interval, sixteen remaining-time and sixteen text entries share the same
            // numbering, so timer n's three entries are found by using the same n in each formula.
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_16,      ParameterGroupId.GROUP_TIMERS, 204, 4));

            //SERVICE TIMER TEXT
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_01, ParameterGroupId.GROUP_TIMERS, 344, 32));
            // Text entries are 32 wide. Entry n starts at 344 + 32 × (n - 1), so entry 16 starts
            // at 344 + 480 = 824 and ends at 855.
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_02, ParameterGroupId.GROUP_TIMERS, 376, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_03, ParameterGroupId.GROUP_TIMERS, 408, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_04, ParameterGroupId.GROUP_TIMERS, 440, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_05, ParameterGroupId.GROUP_TIMERS, 472, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_06, ParameterGroupId.GROUP_TIMERS, 504, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_07, ParameterGroupId.GROUP_TIMERS, 536, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_08, ParameterGroupId.GROUP_TIMERS, 568, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_09, ParameterGroupId.GROUP_TIMERS, 600, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_10, ParameterGroupId.GROUP_TIMERS, 632, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_11, ParameterGroupId.GROUP_TIMERS, 664, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_12, ParameterGroupId.GROUP_TIMERS, 696, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_13, ParameterGroupId.GROUP_TIMERS, 728, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_14, ParameterGroupId.GROUP_TIMERS, 760, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_15, ParameterGroupId.GROUP_TIMERS, 792, 32));
            // The text block runs straight up to 855, so adding a seventeenth timer here would
            // reach the clear-error-codes start at 856.
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_16, ParameterGroupId.GROUP_TIMERS, 824, 32));


            //SUPPORT PARAMETERS
            ParameterAdd(new Parameter(ParameterId.PRODUCT_CONFIGNUMBER     , ParameterGroupId.GROUP_SUPPORT, 971, 10));
            // Only the four entries in this group, adapter, job, serial and lock, pass the fifth
            // constructor argument as true; every other entry uses the four-argument form.
            ParameterAdd(new Parameter(ParameterId.PRODUCT_ADAPTERNUMBER    , ParameterGroupId.GROUP_SUPPORT, 82,  2, true)); // runtime
            // The job number (982 to 991), lock number (992 to 995) and serial number (996 to 999)
            // sit back to back. The config number ends at 971 + 10 - 1 = 980, leaving 981 outside
            // every range in this list.
            ParameterAdd(new Parameter(ParameterId.PRODUCT_JOBNUMBER        , ParameterGroupId.GROUP_SUPPORT, 982, 10, true)); //runtime
            ParameterAdd(new Parameter(ParameterId.PRODUCT_SERIALNUMBER     , ParameterGroupId.GROUP_SUPPORT, 996, 4, true)); //runtime
            // The lock number is registered under GROUP_SYSTEM, unlike its neighbours in
            // GROUP_SUPPORT, so any code that works per group sees it with the system entries.
            ParameterAdd(new Parameter(ParameterId.PRODUCT_LOCKNUMBER       , ParameterGroupId.GROUP_SYSTEM, 992, 4,true)); // runtime


            // Although this entry is added last, its start 343 lies directly below the first timer
            // text at 344. A width above 1 would therefore overlap that text range.
            ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_MINMAX_ENABLE       , ParameterGroupId.GROUP_SYSTEM, 343, 1));

        }
    }
}
