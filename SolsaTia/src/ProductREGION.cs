/*
 * Builds the fixed parameter table for the REGION product. The constructor passes ProductId.REGION
 * to the Product base, then registers parameters through ParameterAdd, one call per ParameterId,
 * each tagged with a ParameterGroupId. Within each run of related entries, the third argument
 * climbs by exactly the previous entry's fourth argument, so the runs follow one another without
 * gaps or overlaps. Only the four entries marked Read Only pass true as the fifth argument, and
 * every entry passes null as the sixth.
 */
namespace SolsaTia
{
    /// <summary>
    /// Adds nothing to Product beyond the table registered in its constructor.
    /// </summary>
    public class ProductREGION : Product
	{
        /// <summary>
        /// For every entry here, no two ranges overlap when each range runs from the third argument
        /// up to the third plus the fourth, so a new entry needs a third argument that keeps that
        /// true.
        /// </summary>
        public ProductREGION()
            : base(ProductId.REGION)
        {
            // The only entry whose third argument exceeds 0xFFFF; its range lies far from every
            // other entry's.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_SPLASHSCREEN, ParameterGroupId.GROUP_SYSTEM, 0xFF000000, 0x1403, false, null));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_BUTTON_BEEP_ENABLE, ParameterGroupId.GROUP_SYSTEM, 0x003C, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_IT4_DISPLAY_CONTROL_ENABLED, ParameterGroupId.GROUP_SYSTEM, 0x014C, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_SPN_VERSION, ParameterGroupId.GROUP_SYSTEM, 0x0048, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_ALARM_FILTER, ParameterGroupId.GROUP_SYSTEM, 0x004A, 0x0001, false, null));
            // PIN_ENABLE at 0x006C comes after the four key entries at 0x0067 to 0x006A; no entry
            // in the table starts at or covers 0x006B.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_ENABLE, ParameterGroupId.GROUP_SYSTEM, 0x006C, 0x0001, false, null));
            // The four key entries take consecutive third arguments, 0x0067 to 0x006A, each with a
            // fourth argument of 1, directly after GAUGE_LAYOUT_ADJUST_ENABLE at 0x0066.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY1, ParameterGroupId.GROUP_SYSTEM, 0x0067, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY2, ParameterGroupId.GROUP_SYSTEM, 0x0068, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY3, ParameterGroupId.GROUP_SYSTEM, 0x0069, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY4, ParameterGroupId.GROUP_SYSTEM, 0x006A, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT, ParameterGroupId.GROUP_SYSTEM, 0x004C, 0x0001, false, null));
            // 0x0358 equals 0x0338 + 0x0020, the end of the SERVICE_TIMERS_TEXT run below, so this
            // entry follows that run directly.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_CLEAR_ERROR_CODES, ParameterGroupId.GROUP_SYSTEM, 0x0358, 0x0001, false, null));
            // The four unit entries use 0x0035, 0x0036, 0x0038 and 0x0039 and sit in
            // GROUP_REGIONAL, while SYSTEM_REGIONAL_LANGUAGE1 below is filed under GROUP_SYSTEM;
            // no entry uses 0x0037.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_DISTANCE1, ParameterGroupId.GROUP_REGIONAL, 0x0035, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_PRESSURE1, ParameterGroupId.GROUP_REGIONAL, 0x0036, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_VOLUME1, ParameterGroupId.GROUP_REGIONAL, 0x0039, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_TEMPERATURE1, ParameterGroupId.GROUP_REGIONAL, 0x0038, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_LANGUAGE1, ParameterGroupId.GROUP_SYSTEM, 0x0044, 0x0001, false, null));

            // Its fourth argument 0x0074 gives a range from 0x00D4 to 0x0147 (0x00D4 + 0x0074 =
            // 0x0148). It starts four past the end of the REMAINING run (0x00CC + 0x0004 = 0x00D0)
            // and ends before SYSTEM_IT4_DISPLAY_CONTROL_ENABLED at 0x014C.
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_AVAILABLE, ParameterGroupId.GROUP_REGIONAL, 0x00D4, 0x0074, false, null));
            // Sixteen layout entries, UL, UR, LL and LR for each of layouts 1 to 4, take
            // consecutive third arguments from 0x0056 to 0x0065, each with a fourth argument of 1.
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_UL, ParameterGroupId.GROUP_LAYOUT, 0x0056, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_UR, ParameterGroupId.GROUP_LAYOUT, 0x0057, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_LL, ParameterGroupId.GROUP_LAYOUT, 0x0058, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_LR, ParameterGroupId.GROUP_LAYOUT, 0x0059, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_UL, ParameterGroupId.GROUP_LAYOUT, 0x005A, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_UR, ParameterGroupId.GROUP_LAYOUT, 0x005B, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_LL, ParameterGroupId.GROUP_LAYOUT, 0x005C, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_LR, ParameterGroupId.GROUP_LAYOUT, 0x005D, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_UL, ParameterGroupId.GROUP_LAYOUT, 0x005E, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_UR, ParameterGroupId.GROUP_LAYOUT, 0x005F, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_LL, ParameterGroupId.GROUP_LAYOUT, 0x0060, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_LR, ParameterGroupId.GROUP_LAYOUT, 0x0061, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_UL, ParameterGroupId.GROUP_LAYOUT, 0x0062, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_UR, ParameterGroupId.GROUP_LAYOUT, 0x0063, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_LL, ParameterGroupId.GROUP_LAYOUT, 0x0064, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_LR, ParameterGroupId.GROUP_LAYOUT, 0x0065, 0x0001, false, null));    

            // 0x0046 and 0x0042 fall between the unit entries and the layout run.
            // GAUGE_LAYOUT_ADJUST_ENABLE at 0x0066 takes the slot right after GAUGE_LAYOUT_4_LR at
            // 0x0065.
            ParameterAdd(new Parameter(ParameterId.GAUGE_TACHOMETER_FULLSCALE, ParameterGroupId.GROUP_REGIONAL, 0x0046, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.GAUGE_VOLTMETER_FULLSCALE, ParameterGroupId.GROUP_REGIONAL, 0x0042, 0x0001, false, null));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_ADJUST_ENABLE, ParameterGroupId.GROUP_REGIONAL, 0x0066, 0x0001, false, null));

            // Interval entries step by their fourth argument of 2, from 0x0070 to 0x008E. Since
            // 0x008E + 0x0002 = 0x0090 is where REMAINING_01 starts, the two runs are contiguous.
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_01, ParameterGroupId.GROUP_TIMERS, 0x0070, 0x0002, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_02, ParameterGroupId.GROUP_TIMERS, 0x0072, 0x0002, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_03, ParameterGroupId.GROUP_TIMERS, 0x0074, 0x0002, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_04, ParameterGroupId.GROUP_TIMERS, 0x0076, 0x0002, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_05, ParameterGroupId.GROUP_TIMERS, 0x0078, 0x0002, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_06, ParameterGroupId.GROUP_TIMERS, 0x007A, 0x0002, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_07, ParameterGroupId.GROUP_TIMERS, 0x007C, 0x0002, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_08, ParameterGroupId.GROUP_TIMERS, 0x007E, 0x0002, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_09, ParameterGroupId.GROUP_TIMERS, 0x0080, 0x0002, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_10, ParameterGroupId.GROUP_TIMERS, 0x0082, 0x0002, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_11, ParameterGroupId.GROUP_TIMERS, 0x0084, 0x0002, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_12, ParameterGroupId.GROUP_TIMERS, 0x0086, 0x0002, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_13, ParameterGroupId.GROUP_TIMERS, 0x0088, 0x0002, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_14, ParameterGroupId.GROUP_TIMERS, 0x008A, 0x0002, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_15, ParameterGroupId.GROUP_TIMERS, 0x008C, 0x0002, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_16, ParameterGroupId.GROUP_TIMERS, 0x008E, 0x0002, false, null));
            // Remaining entries step by their fourth argument of 4, from 0x0090 to 0x00CC, and the
            // run ends at 0x0090 + 16 × 4 = 0x00D0.
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_01, ParameterGroupId.GROUP_TIMERS, 0x0090, 0x0004, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_02, ParameterGroupId.GROUP_TIMERS, 0x0094, 0x0004, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_03, ParameterGroupId.GROUP_TIMERS, 0x0098, 0x0004, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_04, ParameterGroupId.GROUP_TIMERS, 0x009C, 0x0004, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_05, ParameterGroupId.GROUP_TIMERS, 0x00A0, 0x0004, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_06, ParameterGroupId.GROUP_TIMERS, 0x00A4, 0x0004, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_07, ParameterGroupId.GROUP_TIMERS, 0x00A8, 0x0004, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_08, ParameterGroupId.GROUP_TIMERS, 0x00AC, 0x0004, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_09, ParameterGroupId.GROUP_TIMERS, 0x00B0, 0x0004, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_10, ParameterGroupId.GROUP_TIMERS, 0x00B4, 0x0004, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_11, ParameterGroupId.GROUP_TIMERS, 0x00B8, 0x0004, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_12, ParameterGroupId.GROUP_TIMERS, 0x00BC, 0x0004, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_13, ParameterGroupId.GROUP_TIMERS, 0x00C0, 0x0004, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_14, ParameterGroupId.GROUP_TIMERS, 0x00C4, 0x0004, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_15, ParameterGroupId.GROUP_TIMERS, 0x00C8, 0x0004, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_16, ParameterGroupId.GROUP_TIMERS, 0x00CC, 0x0004, false, null));
            // Text entries step by 0x0020, so TEXT_16 is at 0x0158 + 15 × 0x0020 = 0x0338. The run
            // ends at 0x0358, which SYSTEM_J1939_CLEAR_ERROR_CODES uses.
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_01, ParameterGroupId.GROUP_TIMERS, 0x0158, 0x0020, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_02, ParameterGroupId.GROUP_TIMERS, 0x0178, 0x0020, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_03, ParameterGroupId.GROUP_TIMERS, 0x0198, 0x0020, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_04, ParameterGroupId.GROUP_TIMERS, 0x01B8, 0x0020, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_05, ParameterGroupId.GROUP_TIMERS, 0x01D8, 0x0020, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_06, ParameterGroupId.GROUP_TIMERS, 0x01F8, 0x0020, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_07, ParameterGroupId.GROUP_TIMERS, 0x0218, 0x0020, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_08, ParameterGroupId.GROUP_TIMERS, 0x0238, 0x0020, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_09, ParameterGroupId.GROUP_TIMERS, 0x0258, 0x0020, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_10, ParameterGroupId.GROUP_TIMERS, 0x0278, 0x0020, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_11, ParameterGroupId.GROUP_TIMERS, 0x0298, 0x0020, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_12, ParameterGroupId.GROUP_TIMERS, 0x02B8, 0x0020, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_13, ParameterGroupId.GROUP_TIMERS, 0x02D8, 0x0020, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_14, ParameterGroupId.GROUP_TIMERS, 0x02F8, 0x0020, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_15, ParameterGroupId.GROUP_TIMERS, 0x0318, 0x0020, false, null));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_16, ParameterGroupId.GROUP_TIMERS, 0x0338, 0x0020, false, null));            
            // CONFIGNUMBER at 0x03CC + 0x000A ends at 0x03D6, where JOBNUMBER starts. JOBNUMBER
            // ends at 0x03E0 for LOCKNUMBER, which ends at 0x03E4 for SERIALNUMBER, so these four
            // form one contiguous run although they are added out of order. CONFIGNUMBER is the
            // only one of the four that passes false as the fifth argument.
            ParameterAdd(new Parameter(ParameterId.PRODUCT_CONFIGNUMBER, ParameterGroupId.GROUP_SUPPORT, 0x03CC, 0x000A, false, null));

            // Read Only
            ParameterAdd(new Parameter(ParameterId.PRODUCT_ADAPTERNUMBER, ParameterGroupId.GROUP_SUPPORT, 0x0052, 0x0002, true, null));
            // Read Only
            ParameterAdd(new Parameter(ParameterId.PRODUCT_JOBNUMBER, ParameterGroupId.GROUP_SUPPORT, 0x03D6, 0x000A, true, null));
            // Read Only
            ParameterAdd(new Parameter(ParameterId.PRODUCT_SERIALNUMBER, ParameterGroupId.GROUP_SUPPORT, 0x03E4, 0x0004, true, null));
            // Read Only
            ParameterAdd(new Parameter(ParameterId.PRODUCT_LOCKNUMBER, ParameterGroupId.GROUP_SYSTEM, 0x03E0, 0x0004, true, null));

            // Its third argument 0x0157 sits directly before SERVICE_TIMERS_TEXT_01 at 0x0158,
            // inside the gap left after SYSTEM_IT4_DISPLAY_CONTROL_ENABLED at 0x014C.
            ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_MINMAX_ENABLE, ParameterGroupId.GROUP_SYSTEM, 0x0157, 0x0001, false, null));

        }
	}
}
