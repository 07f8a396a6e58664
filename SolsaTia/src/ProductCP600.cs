
/*
 * Builds the parameter table for the CP600 product. The constructor passes ProductId.CP600 to the
 * base Product constructor, then calls ParameterAdd once per setting. Each Parameter gets an id, a
 * group, two numbers, a bool and either null or a verifier object. Within each run, the third
 * value steps by the fourth, so read as start and length the blocks sit back to back. Only
 * throttling entries carry verifiers, and only four support entries pass true as the bool. The
 * class declares nothing besides this constructor.
 */
namespace SolsaTia
{
    /// <summary>
    /// Every setting of this product comes from the table built below, so adding, moving or
    /// resizing a setting means editing one of its entries.
    /// </summary>
    public class ProductCP600 : Product
    {
        /// <summary>
        /// C# runs the base constructor with ProductId.CP600 before any ParameterAdd call in this
        /// body. Read as start and length, the ranges formed by the third and fourth values of the
        /// entries below never overlap one another.
        /// </summary>
        public ProductCP600() : base(ProductId.CP600)
        {
            // Its third value lies far outside the span used by every other entry, all of which
            // end below 0x3E8, so it shares no range with the rest of the table.
            this.ParameterAdd(new Parameter(ParameterId.SYSTEM_SPLASHSCREEN, ParameterGroupId.GROUP_SYSTEM, (uint)0xFF000000, (uint)0x1403, false, null));
            // The one-unit system entries that follow have no verifier. Their third values are
            // scattered rather than consecutive, so a change to one is not checked by any
            // neighbouring pattern.
            this.ParameterAdd(new Parameter(ParameterId.SYSTEM_BUTTON_BEEP_ENABLE, ParameterGroupId.GROUP_SYSTEM, (uint)0x3C, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_SPN_VERSION, ParameterGroupId.GROUP_SYSTEM, (uint)0x48, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_ALARM_FILTER, ParameterGroupId.GROUP_SYSTEM, (uint)0x4A, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_ENABLE, ParameterGroupId.GROUP_SYSTEM, (uint)0x6C, (uint)0x01, false, null));
            // The four PIN key entries fill 0x67 to 0x6A, one unit apart. They sit right after
            // 0x66, used by GAUGE_LAYOUT_ADJUST_ENABLE, and before 0x6C, used by
            // SYSTEM_PIN_ENABLE; no entry uses 0x6B.
            this.ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY1, ParameterGroupId.GROUP_SYSTEM, (uint)0x67, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY2, ParameterGroupId.GROUP_SYSTEM, (uint)0x68, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY3, ParameterGroupId.GROUP_SYSTEM, (uint)0x69, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY4, ParameterGroupId.GROUP_SYSTEM, (uint)0x6A, (uint)0x01, false, null));
            // The product and engine addresses sit at 0x4C and 0x4B, registered in reverse order.
            // The telemetry address at 0x4E leaves 0x4D unused by this table.
            this.ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT, ParameterGroupId.GROUP_SYSTEM, (uint)0x4C, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_ENGINE, ParameterGroupId.GROUP_SYSTEM, (uint)0x4B, (uint)0x01, false, null));
            // THROTTLE_SOURCE_ADDRESS is filed under GROUP_SYSTEM; the group comes only from the
            // second argument, not from the id's prefix.
            this.ParameterAdd(new Parameter(ParameterId.THROTTLE_SOURCE_ADDRESS, ParameterGroupId.GROUP_SYSTEM, (uint)0x2F, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_TELEMENTRY, ParameterGroupId.GROUP_SYSTEM, (uint)0x4E, (uint)0x01, false, null));
            // At 0x358 with one unit, this entry lands exactly where the service timer text block
            // ends (0x158 + 16 × 0x20 = 0x358), right after SERVICE_TIMERS_TEXT_16.
            this.ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_CLEAR_ERROR_CODES, ParameterGroupId.GROUP_SYSTEM, (uint)0x358, (uint)0x01, false, null));

            // The speed entries are two units wide, and each carries its own verifier object. Read
            // as ranges they interlock out of registration order: min at 0x1E–0x1F, max at
            // 0x20–0x21, switch increment at 0x22, idle at 0x23–0x24, intermediate at 0x25–0x26
            // and run at 0x27–0x28.
            this.ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_MIN_SPEED, ParameterGroupId.GROUP_THROTTLING, (uint)0x1E, (uint)0x02, false, new CPIORPMMinSpeedReqVerify()));
            this.ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_IDLE_SPEED, ParameterGroupId.GROUP_THROTTLING, (uint)0x23, (uint)0x02, false, new CPIORPMIdleSpeedReqVerify()));
            this.ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_INTERMEDIATE_SPEED, ParameterGroupId.GROUP_THROTTLING, (uint)0x25, (uint)0x02, false, new CPIORPMIntSpeedReqVerify()));
            this.ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_RUN_SPEED, ParameterGroupId.GROUP_THROTTLING, (uint)0x27, (uint)0x02, false, new CPIORPMRunSpeedReqVerify()));
            // The max speed is registered last of the speeds but placed at 0x20, between the
            // two-unit min speed at 0x1E and THROTTLE_SWITCH_SPEED_INCREMENT at 0x22. Widening it
            // would therefore reach the next entry.
            this.ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_MAX_SPEED, ParameterGroupId.GROUP_THROTTLING, (uint)0x20, (uint)0x02, false, new CPIORPMMaxSpeedReqVerify()));

            this.ParameterAdd(new Parameter(ParameterId.THROTTLE_SWITCH_TYPE, ParameterGroupId.GROUP_THROTTLING, (uint)0x2E, (uint)0x01, false, new CPIOTSCSwitchTypeVerify()));
            this.ParameterAdd(new Parameter(ParameterId.THROTTLE_SWITCH_SPEED_INCREMENT, ParameterGroupId.GROUP_THROTTLING, (uint)0x22, (uint)0x01, false, new CPIOTSCRampSpeedIncVerify()));
            // The three switch entries are one unit each, at 0x2E, 0x22 and 0x2D. The rotary
            // increment's verifier type is the only one here named with the CP600 prefix rather
            // than CPIO.
            this.ParameterAdd(new Parameter(ParameterId.THROTTLE_ROTARY_SPEED_INCREMENT, ParameterGroupId.GROUP_THROTTLING, (uint)0x2D, (uint)0x01, false, new CP600TSCRotarySpeedIncVerify()));

            // The regional unit entries are one unit each, at 0x35, 0x36, 0x39 and 0x38.
            // Registration order differs from their position order, and no entry uses 0x37.
            this.ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_DISTANCE, ParameterGroupId.GROUP_REGIONAL, (uint)0x35, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_PRESSURE, ParameterGroupId.GROUP_REGIONAL, (uint)0x36, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_VOLUME, ParameterGroupId.GROUP_REGIONAL, (uint)0x39, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_TEMPERATURE, ParameterGroupId.GROUP_REGIONAL, (uint)0x38, (uint)0x01, false, null));
            // Language is filed under GROUP_SYSTEM, even though its id and its place in this list
            // sit with the regional entries.
            this.ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_LANGUAGE, ParameterGroupId.GROUP_SYSTEM, (uint)0x44, (uint)0x01, false, null));

            // Sixteen one-unit layout entries (four layouts by four positions) fill 0x56 to 0x65
            // without gaps. Layout n, position k (UL, UR, LL, LR as 0–3) is at 0x56 + 4 × (n − 1)
            // + k; for example, layout 3 LL is 0x56 + 8 + 2 = 0x60.
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_UL, ParameterGroupId.GROUP_LAYOUT, (uint)0x56, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_UR, ParameterGroupId.GROUP_LAYOUT, (uint)0x57, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_LL, ParameterGroupId.GROUP_LAYOUT, (uint)0x58, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_LR, ParameterGroupId.GROUP_LAYOUT, (uint)0x59, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_UL, ParameterGroupId.GROUP_LAYOUT, (uint)0x5A, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_UR, ParameterGroupId.GROUP_LAYOUT, (uint)0x5B, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_LL, ParameterGroupId.GROUP_LAYOUT, (uint)0x5C, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_LR, ParameterGroupId.GROUP_LAYOUT, (uint)0x5D, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_UL, ParameterGroupId.GROUP_LAYOUT, (uint)0x5E, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_UR, ParameterGroupId.GROUP_LAYOUT, (uint)0x5F, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_LL, ParameterGroupId.GROUP_LAYOUT, (uint)0x60, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_LR, ParameterGroupId.GROUP_LAYOUT, (uint)0x61, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_UL, ParameterGroupId.GROUP_LAYOUT, (uint)0x62, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_UR, ParameterGroupId.GROUP_LAYOUT, (uint)0x63, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_LL, ParameterGroupId.GROUP_LAYOUT, (uint)0x64, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_LR, ParameterGroupId.GROUP_LAYOUT, (uint)0x65, (uint)0x01, false, null));

            // The two full-scale entries and the layout adjust flag are filed under
            // GROUP_REGIONAL. The adjust flag at 0x66 follows straight after GAUGE_LAYOUT_4_LR at
            // 0x65.
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_TACHOMETER_FULLSCALE, ParameterGroupId.GROUP_REGIONAL, (uint)0x46, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_VOLTMETER_FULLSCALE, ParameterGroupId.GROUP_REGIONAL, (uint)0x42, (uint)0x01, false, null));
            this.ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_ADJUST_ENABLE, ParameterGroupId.GROUP_REGIONAL, (uint)0x66, (uint)0x01, false, null));
            //service timers interval
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_01, ParameterGroupId.GROUP_TIMERS, (uint)0x70, (uint)0x02, false, null));
            // Interval n sits at 0x70 + 2 × (n − 1) and is two units wide, so interval 09 is at
            // 0x70 + 16 = 0x80.
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_02, ParameterGroupId.GROUP_TIMERS, (uint)0x72, (uint)0x02, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_03, ParameterGroupId.GROUP_TIMERS, (uint)0x74, (uint)0x02, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_04, ParameterGroupId.GROUP_TIMERS, (uint)0x76, (uint)0x02, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_05, ParameterGroupId.GROUP_TIMERS, (uint)0x78, (uint)0x02, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_06, ParameterGroupId.GROUP_TIMERS, (uint)0x7A, (uint)0x02, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_07, ParameterGroupId.GROUP_TIMERS, (uint)0x7C, (uint)0x02, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_08, ParameterGroupId.GROUP_TIMERS, (uint)0x7E, (uint)0x02, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_09, ParameterGroupId.GROUP_TIMERS, (uint)0x80, (uint)0x02, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_10, ParameterGroupId.GROUP_TIMERS, (uint)0x82, (uint)0x02, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_11, ParameterGroupId.GROUP_TIMERS, (uint)0x84, (uint)0x02, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_12, ParameterGroupId.GROUP_TIMERS, (uint)0x86, (uint)0x02, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_13, ParameterGroupId.GROUP_TIMERS, (uint)0x88, (uint)0x02, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_14, ParameterGroupId.GROUP_TIMERS, (uint)0x8A, (uint)0x02, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_15, ParameterGroupId.GROUP_TIMERS, (uint)0x8C, (uint)0x02, false, null));
            // The last interval ends at 0x8F. The remaining block starts at 0x70 + 16 × 2 = 0x90,
            // so the two blocks are contiguous.
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_16, ParameterGroupId.GROUP_TIMERS, (uint)0x8E, (uint)0x02, false, null));
            //service timers remaining
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_01, ParameterGroupId.GROUP_TIMERS, (uint)0x90, (uint)0x04, false, null));
            // Remaining n sits at 0x90 + 4 × (n − 1) and is four units wide; for example,
            // remaining 05 is at 0x90 + 16 = 0xA0.
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_02, ParameterGroupId.GROUP_TIMERS, (uint)0x94, (uint)0x04, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_03, ParameterGroupId.GROUP_TIMERS, (uint)0x98, (uint)0x04, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_04, ParameterGroupId.GROUP_TIMERS, (uint)0x9C, (uint)0x04, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_05, ParameterGroupId.GROUP_TIMERS, (uint)0xA0, (uint)0x04, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_06, ParameterGroupId.GROUP_TIMERS, (uint)0xA4, (uint)0x04, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_07, ParameterGroupId.GROUP_TIMERS, (uint)0xA8, (uint)0x04, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_08, ParameterGroupId.GROUP_TIMERS, (uint)0xAC, (uint)0x04, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_09, ParameterGroupId.GROUP_TIMERS, (uint)0xB0, (uint)0x04, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_10, ParameterGroupId.GROUP_TIMERS, (uint)0xB4, (uint)0x04, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_11, ParameterGroupId.GROUP_TIMERS, (uint)0xB8, (uint)0x04, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_12, ParameterGroupId.GROUP_TIMERS, (uint)0xBC, (uint)0x04, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_13, ParameterGroupId.GROUP_TIMERS, (uint)0xC0, (uint)0x04, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_14, ParameterGroupId.GROUP_TIMERS, (uint)0xC4, (uint)0x04, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_15, ParameterGroupId.GROUP_TIMERS, (uint)0xC8, (uint)0x04, false, null));
            // This block ends at 0xCF (0x90 + 16 × 4 = 0xD0). The next timer block starts much
            // higher, at 0x158.
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_16, ParameterGroupId.GROUP_TIMERS, (uint)0xCC, (uint)0x04, false, null));
            //service timers text
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_01, ParameterGroupId.GROUP_TIMERS, (uint)0x158, (uint)0x20, false, null));
            // Text n sits at 0x158 + 0x20 × (n − 1) and is 0x20 units wide; for example, text 04
            // is at 0x158 + 0x60 = 0x1B8.
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_02, ParameterGroupId.GROUP_TIMERS, (uint)0x178, (uint)0x20, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_03, ParameterGroupId.GROUP_TIMERS, (uint)0x198, (uint)0x20, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_04, ParameterGroupId.GROUP_TIMERS, (uint)0x1B8, (uint)0x20, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_05, ParameterGroupId.GROUP_TIMERS, (uint)0x1D8, (uint)0x20, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_06, ParameterGroupId.GROUP_TIMERS, (uint)0x1F8, (uint)0x20, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_07, ParameterGroupId.GROUP_TIMERS, (uint)0x218, (uint)0x20, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_08, ParameterGroupId.GROUP_TIMERS, (uint)0x238, (uint)0x20, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_09, ParameterGroupId.GROUP_TIMERS, (uint)0x258, (uint)0x20, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_10, ParameterGroupId.GROUP_TIMERS, (uint)0x278, (uint)0x20, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_11, ParameterGroupId.GROUP_TIMERS, (uint)0x298, (uint)0x20, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_12, ParameterGroupId.GROUP_TIMERS, (uint)0x2B8, (uint)0x20, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_13, ParameterGroupId.GROUP_TIMERS, (uint)0x2D8, (uint)0x20, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_14, ParameterGroupId.GROUP_TIMERS, (uint)0x2F8, (uint)0x20, false, null));
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_15, ParameterGroupId.GROUP_TIMERS, (uint)0x318, (uint)0x20, false, null));
            // Text 16 covers 0x338 to 0x357, ending just before SYSTEM_J1939_CLEAR_ERROR_CODES at
            // 0x358.
            this.ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_16, ParameterGroupId.GROUP_TIMERS, (uint)0x338, (uint)0x20, false, null));
            //Support
            this.ParameterAdd(new Parameter(ParameterId.PRODUCT_CONFIGNUMBER, ParameterGroupId.GROUP_SUPPORT, (uint)0x3CC, 10, false, null));

            // The adapter, job, serial and lock numbers are the only entries that pass true as the
            // fifth argument. The adapter number sits low, at 0x52, apart from the other support
            // entries.
            this.ParameterAdd(new Parameter(ParameterId.PRODUCT_ADAPTERNUMBER, ParameterGroupId.GROUP_SUPPORT, 0x52, 2, true, null));
            // The config and job numbers are each ten units wide and back to back: 0x3CC + 10 =
            // 0x3D6 starts the job number, and 0x3D6 + 10 = 0x3E0 starts the lock number.
            this.ParameterAdd(new Parameter(ParameterId.PRODUCT_JOBNUMBER, ParameterGroupId.GROUP_SUPPORT, (uint)0x3D6, 10, true, null));
            // The serial number at 0x3E4 follows the four-unit lock number (0x3E0 + 4), though it
            // is registered before it. It ends at 0x3E7, the highest end of any entry apart from
            // the splash screen.
            this.ParameterAdd(new Parameter(ParameterId.PRODUCT_SERIALNUMBER, ParameterGroupId.GROUP_SUPPORT, (uint)0x3E4, (uint)0x04, true, null));
            // The lock number is filed under GROUP_SYSTEM, while the entries around it use
            // GROUP_SUPPORT.
            this.ParameterAdd(new Parameter(ParameterId.PRODUCT_LOCKNUMBER, ParameterGroupId.GROUP_SYSTEM, (uint)0x3E0, (uint)0x04, true, null));
            // This one-unit entry at 0x157 is the unit just before SERVICE_TIMERS_TEXT_01 at
            // 0x158. It is registered last, although its position falls in the middle of the
            // table.
            this.ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_MINMAX_ENABLE, ParameterGroupId.GROUP_SYSTEM, (uint)0x157, (uint)0x01, false, null));
        }
    }
}
