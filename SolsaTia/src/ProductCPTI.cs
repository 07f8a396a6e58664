/*
 * Builds the parameter table for the CPTI product. After the Product base is built with
 * ProductId.CPTI, the constructor registers each Parameter through ParameterAdd. Throttle and
 * regen entries also receive a freshly created object per Parameter: CPTIThrottleMenuEnabled,
 * CPTIForcedRegen or CPTI_iT4_ManualControlVerify. Entries are added menu by menu, not in order of
 * their start values.
 */
using System;

namespace SolsaTia
{
    public class ProductCPTI : Product
    {
        public ProductCPTI() : base(ProductId.CPTI)
        {
            // Engine Type Menu
            ParameterAdd(new Parameter(ParameterId.ENGINE_TEMPLATE,
                ParameterGroupId.GROUP_ENGINE_TYPE, 0x84, 1));

            // All three J1939 address entries pass a second bool as true, as do the four product
            // menu entries. THROTTLE_SOURCE_ADDRESS at 0x2D does not.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT,
                ParameterGroupId.GROUP_SYSTEM, 0x1C, 1, false, true));

            ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_CAB,
                ParameterGroupId.GROUP_SYSTEM, 0x32, 1, false, true));

            ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_INTERLOCK,
                ParameterGroupId.GROUP_SYSTEM, 0x3C, 1, false, true));

            // Throttling Menu
            ParameterAdd(new Parameter(ParameterId.THROTTLE_SOURCE_ADDRESS,
                ParameterGroupId.GROUP_THROTTLING, 0x2D, 1));

            // These calls put two bools before the helper object, while THROTTLE_SWITCH_TYPE and
            // several later calls pass only one, so they resolve to different Parameter
            // constructor overloads. A size of 2 does not decide the overload, since BUMP_DELAY
            // and SPEED_CHANGE_PER_SECOND are size 2 with one bool.
            ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_MIN_SPEED,
                ParameterGroupId.GROUP_THROTTLING, 0x1E, 2, false, false, new CPTIThrottleMenuEnabled()));

            ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_IDLE_SPEED,
                ParameterGroupId.GROUP_THROTTLING, 0x24, 2, false, false, new CPTIThrottleMenuEnabled()));

            ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_INTERMEDIATE_SPEED,
                ParameterGroupId.GROUP_THROTTLING, 0x26, 2, false, false, new CPTIThrottleMenuEnabled()));

            ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_RUN_SPEED,
                ParameterGroupId.GROUP_THROTTLING, 0x28, 2, false, false, new CPTIThrottleMenuEnabled()));

            // MAX_SPEED sits at 0x20, right after MIN_SPEED (0x1E + 2), and ahead of IDLE at 0x24,
            // so 0x22–0x23 are unused.
            ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_MAX_SPEED,
                ParameterGroupId.GROUP_THROTTLING, 0x20, 2, false, false, new CPTIThrottleMenuEnabled()));

            ParameterAdd(new Parameter(ParameterId.THROTTLE_SWITCH_TYPE,
                ParameterGroupId.GROUP_THROTTLING, 0x2A, 1, false, new CPTIThrottleMenuEnabled()));

            ParameterAdd(new Parameter(ParameterId.THROTTLE_SWITCH_SPEED_INCREMENT,
                ParameterGroupId.GROUP_THROTTLING, 0x2B, 1, false, new CPTIThrottleMenuEnabled()));

            ParameterAdd(new Parameter(ParameterId.THROTTLE_ROTARY_SPEED_INCREMENT,
                ParameterGroupId.GROUP_THROTTLING, 0x2C, 1, false, new CPTIThrottleMenuEnabled()));

            ParameterAdd(new Parameter(ParameterId.THROTTLE_SWITCH_SAFETY,
                ParameterGroupId.GROUP_THROTTLING, 0x2E, 1, false, new CPTIThrottleMenuEnabled()));

            ParameterAdd(new Parameter(ParameterId.THROTTLE_SPEED_THRESHOLD,
                ParameterGroupId.GROUP_THROTTLING, 0x30, 2, false, false, new CPTIThrottleMenuEnabled()));

            ParameterAdd(new Parameter(ParameterId.THROTTLE_SWITCH_BUMP_DELAY,
                ParameterGroupId.GROUP_THROTTLING, 0x36, 2, false, new CPTIThrottleMenuEnabled()));

            ParameterAdd(new Parameter(ParameterId.THROTTLE_SPEED_CHANGE_PER_SECOND,
                ParameterGroupId.GROUP_THROTTLING, 0x34, 2, false, new CPTIThrottleMenuEnabled()));

            ParameterAdd(new Parameter(ParameterId.THROTTLE_FORCED_REGEN,
                ParameterGroupId.GROUP_THROTTLING, 0x38, 2, false, new CPTIForcedRegen()));

            ParameterAdd(new Parameter(ParameterId.REGEN_THROTTLE_MODE,
                ParameterGroupId.GROUP_THROTTLING, 0x3A, 1, false, new CPTI_iT4_ManualControlVerify()));

            ParameterAdd(new Parameter(ParameterId.REGEN_USE_ACTIVE_REGEN_FLAG,
                ParameterGroupId.GROUP_THROTTLING, 0x6A, 1, false, new CPTI_iT4_ManualControlVerify()));

            // Product Menu
            ParameterAdd(new Parameter(ParameterId.PRODUCT_CONFIGNUMBER,
                ParameterGroupId.GROUP_SUPPORT, 0x00, 10, false, true));

            // The product ranges chain together. Config 0x00 + 10 = 0x0A, adapter 0x0A + 2 = 0x0C,
            // and job 0x0C + 10 = 0x16. The serial number starts at 0x18, which leaves 0x16–0x17
            // unused.
            ParameterAdd(new Parameter(ParameterId.PRODUCT_ADAPTERNUMBER,
                ParameterGroupId.GROUP_SUPPORT, 0x0a, 2, true, true));

            ParameterAdd(new Parameter(ParameterId.PRODUCT_JOBNUMBER,
                ParameterGroupId.GROUP_SUPPORT, 0x0c, 10, true, true));

            ParameterAdd(new Parameter(ParameterId.PRODUCT_SERIALNUMBER,
                ParameterGroupId.GROUP_SUPPORT, 0x18, 4, true, true));
        }
    }
}
