/*
 * Builds the parameter table for the CP620 product. The constructor passes ProductId.CP620 to the
 * Product base and then registers one Parameter per setting through ParameterAdd. Each Parameter
 * pairs a ParameterId with a ParameterGroupId, a hex start value and a size, and a few entries
 * also carry a trailing true flag. Most entries are laid out back to back, so one entry's start
 * plus its size gives the next entry's start. That arithmetic is the way to check for gaps and
 * overlaps when an entry is added, resized or moved. The class keeps no fields of its own.
 */
namespace SolsaTia
{
    /// <summary>
    /// Declares only a constructor, and everything it sets up goes through the inherited
    /// ParameterAdd.
    /// </summary>
    public class ProductCP620 : Product
    {
        /// <summary>
        /// The base(ProductId.CP620) call runs before the body, so every ParameterAdd call below
        /// runs on an object whose Product part is already constructed.
        /// </summary>
        public ProductCP620() : base(ProductId.CP620)
        {
            // The splash screen entry's start and size are far outside the values every other
            // entry uses, so it does not take part in the back-to-back layout the rest of the
            // table follows.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_SPLASHSCREEN,
                ParameterGroupId.GROUP_SYSTEM, 0xFF000000, 0x1403));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_BUTTON_BEEP_ENABLE,
                ParameterGroupId.GROUP_SYSTEM, 0x3C, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_IT4_DISPLAY_CONTROL_ENABLED,
                ParameterGroupId.GROUP_SYSTEM, 0x14C, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_SPN_VERSION,
                ParameterGroupId.GROUP_SYSTEM, 0x48, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_ALARM_FILTER,
                ParameterGroupId.GROUP_SYSTEM, 0x4A, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_ENABLE,
                ParameterGroupId.GROUP_SYSTEM, 0x6C, 1));
            // The four PIN key entries take consecutive one-unit slots 0x67, 0x68, 0x69 and 0x6A.
            // They start right after GAUGE_LAYOUT_ADJUST_ENABLE at 0x66, while the PIN enable flag
            // sits apart at 0x6C with 0x6B unused.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY1,
                ParameterGroupId.GROUP_SYSTEM, 0x67, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY2,
                ParameterGroupId.GROUP_SYSTEM, 0x68, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY3,
                ParameterGroupId.GROUP_SYSTEM, 0x69, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY4,
                ParameterGroupId.GROUP_SYSTEM, 0x6A, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT,
                ParameterGroupId.GROUP_SYSTEM, 0x4C, 1));
            // This entry is placed at 0x358, immediately after the last service timer text entry
            // (0x338 + 32 = 0x358), so widening the text entries would run into it.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_CLEAR_ERROR_CODES,
                ParameterGroupId.GROUP_SYSTEM, 0x358, 1));
            // Registration order here does not follow the start values: volume (0x39) is added
            // before temperature (0x38), and 0x37 is not used by any entry in this class.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_DISTANCE,
                ParameterGroupId.GROUP_REGIONAL, 0x35, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_PRESSURE,
                ParameterGroupId.GROUP_REGIONAL, 0x36, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_VOLUME,
                ParameterGroupId.GROUP_REGIONAL, 0x39, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_TEMPERATURE,
                ParameterGroupId.GROUP_REGIONAL, 0x38, 1));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_LANGUAGE,
               ParameterGroupId.GROUP_SYSTEM, 0x44, 1));
            // The sixteen gauge layout slots run 0x56 through 0x65 at one unit each, four per
            // layout number in UL, UR, LL, LR order. PRODUCT_ADAPTERNUMBER covers 0x52–0x53, which
            // leaves 0x54–0x55 free just before this block.
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_UL,
                ParameterGroupId.GROUP_LAYOUT, 0x56, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_UR,
                ParameterGroupId.GROUP_LAYOUT, 0x57, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_LL,
                ParameterGroupId.GROUP_LAYOUT, 0x58, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_LR,
                ParameterGroupId.GROUP_LAYOUT, 0x59, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_UL,
                ParameterGroupId.GROUP_LAYOUT, 0x5A, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_UR,
                ParameterGroupId.GROUP_LAYOUT, 0x5B, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_LL,
                ParameterGroupId.GROUP_LAYOUT, 0x5C, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_LR,
                ParameterGroupId.GROUP_LAYOUT, 0x5D, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_UL,
                ParameterGroupId.GROUP_LAYOUT, 0x5E, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_UR,
                ParameterGroupId.GROUP_LAYOUT, 0x5F, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_LL,
                ParameterGroupId.GROUP_LAYOUT, 0x60, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_LR,
                ParameterGroupId.GROUP_LAYOUT, 0x61, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_UL,
                ParameterGroupId.GROUP_LAYOUT, 0x62, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_UR,
                ParameterGroupId.GROUP_LAYOUT, 0x63, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_LL,
                ParameterGroupId.GROUP_LAYOUT, 0x64, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_LR,
                ParameterGroupId.GROUP_LAYOUT, 0x65, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_TACHOMETER_FULLSCALE,
                ParameterGroupId.GROUP_REGIONAL, 0x46, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_VOLTMETER_FULLSCALE,
                ParameterGroupId.GROUP_REGIONAL, 0x42, 1));
            ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_ADJUST_ENABLE,
                ParameterGroupId.GROUP_REGIONAL, 0x66, 1));
            // Sixteen interval entries of size 2 step by 2 from 0x70 to 0x8E. The last one ends at
            // 0x8E + 2 = 0x90, exactly where the remaining-time block starts, so neither block can
            // grow in place.
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_01,
                ParameterGroupId.GROUP_TIMERS, 0x70, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_02,
                ParameterGroupId.GROUP_TIMERS, 0x72, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_03,
                ParameterGroupId.GROUP_TIMERS, 0x74, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_04,
                ParameterGroupId.GROUP_TIMERS, 0x76, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_05,
                ParameterGroupId.GROUP_TIMERS, 0x78, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_06,
                ParameterGroupId.GROUP_TIMERS, 0x7A, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_07,
                ParameterGroupId.GROUP_TIMERS, 0x7C, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_08,
                ParameterGroupId.GROUP_TIMERS, 0x7E, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_09,
                ParameterGroupId.GROUP_TIMERS, 0x80, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_10,
                ParameterGroupId.GROUP_TIMERS, 0x82, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_11,
                ParameterGroupId.GROUP_TIMERS, 0x84, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_12,
                ParameterGroupId.GROUP_TIMERS, 0x86, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_13,
                ParameterGroupId.GROUP_TIMERS, 0x88, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_14,
                ParameterGroupId.GROUP_TIMERS, 0x8A, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_15,
                ParameterGroupId.GROUP_TIMERS, 0x8C, 2));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_16,
                ParameterGroupId.GROUP_TIMERS, 0x8E, 2));
            // Sixteen remaining-time entries of size 4 step by 4 from 0x90 to 0xCC, so the block
            // ends at 0xCC + 4 = 0xD0. The interval and remaining entries share the same 01–16
            // numbering.
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_01,
                ParameterGroupId.GROUP_TIMERS, 0x90, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_02,
                ParameterGroupId.GROUP_TIMERS, 0x94, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_03,
                ParameterGroupId.GROUP_TIMERS, 0x98, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_04,
                ParameterGroupId.GROUP_TIMERS, 0x9C, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_05,
                ParameterGroupId.GROUP_TIMERS, 0xA0, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_06,
                ParameterGroupId.GROUP_TIMERS, 0xA4, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_07,
                ParameterGroupId.GROUP_TIMERS, 0xA8, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_08,
                ParameterGroupId.GROUP_TIMERS, 0xAC, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_09,
                ParameterGroupId.GROUP_TIMERS, 0xB0, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_10,
                ParameterGroupId.GROUP_TIMERS, 0xB4, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_11,
                ParameterGroupId.GROUP_TIMERS, 0xB8, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_12,
                ParameterGroupId.GROUP_TIMERS, 0xBC, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_13,
                ParameterGroupId.GROUP_TIMERS, 0xC0, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_14,
                ParameterGroupId.GROUP_TIMERS, 0xC4, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_15,
                ParameterGroupId.GROUP_TIMERS, 0xC8, 4));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_16,
                ParameterGroupId.GROUP_TIMERS, 0xCC, 4));
            // Text entries are 32 units wide and step by 0x20 from 0x158 to 0x338. The block
            // begins right after THROTTLE_REQUEST_MINMAX_ENABLE at 0x157, so the whole range from
            // 0x157 to 0x357 is taken.
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_01,
                ParameterGroupId.GROUP_TIMERS, 0x158, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_02,
                ParameterGroupId.GROUP_TIMERS, 0x178, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_03,
                ParameterGroupId.GROUP_TIMERS, 0x198, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_04,
                ParameterGroupId.GROUP_TIMERS, 0x1B8, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_05,
                ParameterGroupId.GROUP_TIMERS, 0x1D8, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_06,
                ParameterGroupId.GROUP_TIMERS, 0x1F8, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_07,
                ParameterGroupId.GROUP_TIMERS, 0x218, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_08,
                ParameterGroupId.GROUP_TIMERS, 0x238, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_09,
                ParameterGroupId.GROUP_TIMERS, 0x258, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_10,
                ParameterGroupId.GROUP_TIMERS, 0x278, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_11,
                ParameterGroupId.GROUP_TIMERS, 0x298, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_12,
                ParameterGroupId.GROUP_TIMERS, 0x2B8, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_13,
                ParameterGroupId.GROUP_TIMERS, 0x2D8, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_14,
                ParameterGroupId.GROUP_TIMERS, 0x2F8, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_15,
                ParameterGroupId.GROUP_TIMERS, 0x318, 32));
            ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_16,
                ParameterGroupId.GROUP_TIMERS, 0x338, 32));
            // The support numbers chain together. Config 0x3CC + 10 = 0x3D6 is where the job
            // number starts, job 0x3D6 + 10 = 0x3E0 is where the lock number starts, and lock
            // 0x3E0 + 4 = 0x3E4 is where the serial number starts. Making any of them larger would
            // overlap the entry after it.
            ParameterAdd(new Parameter(ParameterId.PRODUCT_CONFIGNUMBER,
                ParameterGroupId.GROUP_SUPPORT, 0x3CC, 10));
            // The trailing true argument appears only on the adapter, job, serial and lock number
            // entries in this class; the config number entry is added without it.
            ParameterAdd(new Parameter(ParameterId.PRODUCT_ADAPTERNUMBER,
                ParameterGroupId.GROUP_SUPPORT, 0x52, 2, true));
            ParameterAdd(new Parameter(ParameterId.PRODUCT_JOBNUMBER,
                ParameterGroupId.GROUP_SUPPORT, 0x3D6, 10, true));
            ParameterAdd(new Parameter(ParameterId.PRODUCT_SERIALNUMBER,
                ParameterGroupId.GROUP_SUPPORT, 0x3E4, 4, true));
            // The lock number takes GROUP_SYSTEM even though its range sits between the job and
            // serial numbers of GROUP_SUPPORT, so group membership and range order are independent
            // of each other.
            ParameterAdd(new Parameter(ParameterId.PRODUCT_LOCKNUMBER,
                ParameterGroupId.GROUP_SYSTEM, 0x3E0, 4, true));
            // This entry is added last but placed at 0x157, one unit before the first service
            // timer text entry at 0x158.
            ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_MINMAX_ENABLE,
                ParameterGroupId.GROUP_SYSTEM, 0x157, 1));
        }
    }

}
