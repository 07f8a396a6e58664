/*
 * Builds the CPIO product's parameter list: the constructor passes ProductId.CPIO to the Product
 * base and then calls the inherited ParameterAdd once per entry. Each call receives a new
 * Parameter that pairs a ParameterId with a ParameterGroupId, two integers, a boolean flag and
 * either a new verifier object or null. The list is complete once the constructor returns, and
 * nothing here adds to it later. Many entries share a verifier type but still get separate
 * instances, and entries passed null get no verifier.
 */
namespace SolsaTia {
    /// <summary>
    /// Declares no fields or methods of its own, so all it adds to Product is the set of entries
    /// registered in its constructor.
    /// </summary>
    public class ProductCPIO : Product {
        /// <summary>
        /// The calls run in source order, and that order does not follow the third argument. Among
        /// the entries shown, no ParameterId is added twice. If each entry is read as running from
        /// its third argument up to that value plus its fourth, no two entries overlap; for
        /// example, 52+2 gives 54, where the next speed entry starts. A new entry can be checked
        /// against both patterns.
        /// </summary>
        public ProductCPIO()
            : base(ProductId.CPIO) {
            // Values 216 and 218 are used here, and 217 goes to ANALOG_INPUT_TRANSDUCER_FAULT_MODE
            // further down. Values 214 to 218 are filled by entries from three different groups,
            // so the numbering does not follow the group.
            ParameterAdd(new Parameter(ParameterId.ENGINE_SETTINGS, ParameterGroupId.GROUP_ENGINE_TYPE, 216, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.ENGINE_TEMPLATE, ParameterGroupId.GROUP_ENGINE_TYPE, 218, 1, false, null));

            // Zero is the lowest third argument in the list. Values 0 to 9 are spread over the
            // test, throttling and preheat groups, so an entry's group cannot be inferred from its
            // number.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_GOVERNOR_TYPE, ParameterGroupId.GROUP_TEST, 0, 1, false, new CPIOGovernorTypeVerify()));

            // Value 96 stands alone. The nearest entries take 91 to 93 and 100 to 103.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_DISPLAY_TIMEOUT, ParameterGroupId.GROUP_TEST, 96, 1, false, null));

            // Values 1 and 3 are taken by this pair, and 2 goes to THROTTLE_SWITCH_TYPE in the
            // throttling block below. THROTTLE_SOURCE_ADDRESS is filed under GROUP_THROTTLING,
            // even though its neighbours use GROUP_TEST.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT, ParameterGroupId.GROUP_TEST, 1, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.THROTTLE_SOURCE_ADDRESS, ParameterGroupId.GROUP_THROTTLING, 3, 1, false, null));

            ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_CAB, ParameterGroupId.GROUP_TEST, 9, 1, false, null));

            ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_INTERLOCK, ParameterGroupId.GROUP_TEST, 214, 1, false, null));
            // This entry has width 2 and spans 473 to 474. The next entry, with width 4, spans 475
            // to 478, and the following entry in the list is 482.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_TACHOMETER_CALIBRATION_SPEED, ParameterGroupId.GROUP_TEST, 473, 2, false, null));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_TACHOMETER_CALIBRATION_TICKS, ParameterGroupId.GROUP_TEST, 475, 4, false, null));

            // The three ModBus entries are added at 470, 471 and 468, out of numeric order, and
            // each gets its own CPIOModBusEnabledVerify instance. SYSTEM_MODBUS_ENABLED itself, at
            // 472, is passed null.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_MODBUS_SLAVE_ID, ParameterGroupId.GROUP_SYSTEM, 470, 1, false, new CPIOModBusEnabledVerify()));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_MODBUS_DELAY_BEFORE_SEND, ParameterGroupId.GROUP_SYSTEM, 471, 1, false, new CPIOModBusEnabledVerify()));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_MODBUS_SETTINGS, ParameterGroupId.GROUP_SYSTEM, 468, 1, false, new CPIOModBusEnabledVerify()));
            ParameterAdd(new Parameter(ParameterId.SYSTEM_MODBUS_ENABLED, ParameterGroupId.GROUP_SYSTEM, 472, 1, false, null));
            // Value 215 sits inside the 214 to 218 run shared with the interlock and engine
            // entries above.
            ParameterAdd(new Parameter(ParameterId.SYSTEM_CP700_ENABLED, ParameterGroupId.GROUP_SYSTEM, 215, 1, false, null));

            // The five preheat entries cover 4 to 8 but are added in the order 4, 6, 8, 5, 7. Each
            // gets a verifier of a different type.
            ParameterAdd(new Parameter(ParameterId.PREHEAT_MODE, ParameterGroupId.GROUP_PREHEAT, 4, 1, false, new CPIOPreheatModeVerify()));
            ParameterAdd(new Parameter(ParameterId.PREHEAT_TIME, ParameterGroupId.GROUP_PREHEAT, 6, 1, false, new CPIOPreheatTimeVerify()));
            ParameterAdd(new Parameter(ParameterId.PREHEAT_STEALTHGLOW_TIME, ParameterGroupId.GROUP_PREHEAT, 8, 1, false, new CPIOStealthGlowTimeVerify()));
            ParameterAdd(new Parameter(ParameterId.PREHEAT_WHILE_STARTING, ParameterGroupId.GROUP_PREHEAT, 5, 1, false, new CPIOHeatWhileStartingVerify()));
            ParameterAdd(new Parameter(ParameterId.PREHEAT_AFTERGLOW_TIME, ParameterGroupId.GROUP_PREHEAT, 7, 1, false, new CPIOAfterGlowTimeVerify()));

            // The output entries use 23 to 28 and 38, and every one has its own verifier type. The
            // at-speed trigger has width 2 (100 to 101), so its two offsets follow at 102 and 103.
            ParameterAdd(new Parameter(ParameterId.SWITCH_OUTPUT_ALARM_SELF_TEST, ParameterGroupId.GROUP_TEST, 23, 1, false, new CPIOAlarmSelfTestVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_OUTPUT_ALARM_TIME, ParameterGroupId.GROUP_TEST, 24, 1, false, new CPIOAlarmTimeVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_OUTPUT_ALARM_PRESTART_TIME, ParameterGroupId.GROUP_TEST, 38, 1, false, new CPIOPrestartAlarmTimeVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_OUTPUT_AUX_SELF_TEST, ParameterGroupId.GROUP_TEST, 27, 1, false, new CPIOAuxSelfTestVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_OUTPUT_AUX_MODE, ParameterGroupId.GROUP_TEST, 28, 1, false, new CPIOAuxModeVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_OUTPUT_AUX_ENABLE_DELAY, ParameterGroupId.GROUP_TEST, 25, 1, false, new CPIOAuxActivationDelayVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_OUTPUT_AUX_DISABLE_DELAY, ParameterGroupId.GROUP_TEST, 26, 1, false, new CPIOAuxDeactivationDelayVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_OUTPUT_AUX_AT_SPEED_TRIGGER, ParameterGroupId.GROUP_TEST, 100, 2, false, new CPIOEngineAtSpeedTriggerVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_OUTPUT_AUX_AT_SPEED_TRIGGER_OFFSET_BELOW, ParameterGroupId.GROUP_TEST, 102, 1, false, new CPIOEngineAtSpeedOffsetBelowTriggerVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_OUTPUT_AUX_AT_SPEED_TRIGGER_OFFSET_ABOVE, ParameterGroupId.GROUP_TEST, 103, 1, false, new CPIOEngineAtSpeedOffsetAboveTriggerVerify()));

            // The input entries come in triples of mode, ignore delay and enable or fault delay,
            // covering 10 to 21 with no gaps. Each triple uses three distinct verifier types.
            ParameterAdd(new Parameter(ParameterId.SWITCH_INPUT_FAULT_OIL_PRESSURE_MODE, ParameterGroupId.GROUP_FAULTS, 10, 1, false, new CPIOOilPressureFaultInputModeVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_INPUT_FAULT_OIL_PRESSURE_IGNORE_DELAY, ParameterGroupId.GROUP_FAULTS, 11, 1, false, new CPIOOilPressureFaultIgnoreAfterStartVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_INPUT_FAULT_OIL_PRESSURE_FAULT_ENABLE_DELAY, ParameterGroupId.GROUP_FAULTS, 12, 1, false, new CPIOOilPressureFaultShutdownDelayVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_INPUT_FAULT_TEMPERATURE_MODE, ParameterGroupId.GROUP_FAULTS, 13, 1, false, new CPIOTemperatureFaultInputModeVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_INPUT_FAULT_TEMPERATURE_IGNORE_DELAY, ParameterGroupId.GROUP_FAULTS, 14, 1, false, new CPIOTemperatureFaultIgnoreAfterStartVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_INPUT_FAULT_TEMPERATURE_FAULT_ENABLE_DELAY, ParameterGroupId.GROUP_FAULTS, 15, 1, false, new CPIOTemperatureFaultShutdownDelayVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_INPUT_FAULT_AUXSW1_MODE, ParameterGroupId.GROUP_FAULTS, 16, 1, false, new CPIOAux1FaultInputModeVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_INPUT_FAULT_AUXSW1_IGNORE_DELAY, ParameterGroupId.GROUP_FAULTS, 17, 1, false, new CPIOAux1FaultIgnoreAfterStartVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_INPUT_FAULT_AUXSW1_FAULT_DELAY, ParameterGroupId.GROUP_FAULTS, 18, 1, false, new CPIOAux1FaultShutdownDelayVerify()));
            // This diagnostic code and the AUXSW2 one have width 3, spanning 87 to 89 and 91 to
            // 93. The gap at 90 is taken by AUTOSTART_TRANSDUCER_DISABLE_DELAY.
            ParameterAdd(new Parameter(ParameterId.SWITCH_INPUT_FAULT_AUXSW1_DIAGNOSTIC_CODE, ParameterGroupId.GROUP_FAULTS, 87, 3, false, null));
            ParameterAdd(new Parameter(ParameterId.SWITCH_INPUT_FAULT_AUXSW2_MODE, ParameterGroupId.GROUP_FAULTS, 19, 1, false, new CPIOAux2FaultInputModeVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_INPUT_FAULT_AUXSW2_IGNORE_DELAY, ParameterGroupId.GROUP_FAULTS, 20, 1, false, new CPIOAux2FaultIgnoreAfterStartVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_INPUT_FAULT_AUXSW2_FAULT_DELAY, ParameterGroupId.GROUP_FAULTS, 21, 1, false, new CPIOAux2FaultShutdownDelayVerify()));
            ParameterAdd(new Parameter(ParameterId.SWITCH_INPUT_FAULT_AUXSW2_DIAGNOSTIC_CODE, ParameterGroupId.GROUP_FAULTS, 91, 3, false, null));

            // Both shutdown masks, at 29 and 312, receive separate CPIOShutdownMaskVerify
            // instances. The warm-up and cool-down mask at 319 is passed null.
            ParameterAdd(new Parameter(ParameterId.FAULT_MASK_SHUTDOWN_ENABLE, ParameterGroupId.GROUP_FAULTS, 29, 1, false, new CPIOShutdownMaskVerify()));
            ParameterAdd(new Parameter(ParameterId.CPIO_CONTROLLED_SHUTDOWN_MASK, ParameterGroupId.GROUP_FAULTS, 312, 1, false, new CPIOShutdownMaskVerify()));
            ParameterAdd(new Parameter(ParameterId.CPIO_FAULT_IGNORE_ON_WARMUP_COOLDOWN_MASK, ParameterGroupId.GROUP_FAULTS, 319, 1, false, null));

            // The low-DEF entries fill 370 to 374, added in the order 371, 373, 374, 370, 372.
            // None of them has a verifier.
            ParameterAdd(new Parameter(ParameterId.LOW_DEF_LEVEL_IGNORE_DELAY, ParameterGroupId.GROUP_FAULTS, 371, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.LOW_DEF_LEVEL_WARNING_DELAY, ParameterGroupId.GROUP_FAULTS, 373, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.LOW_DEF_LEVEL_SHUTDOWN_DELAY, ParameterGroupId.GROUP_FAULTS, 374, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.LOW_DEF_LEVEL_SHUTDOWN, ParameterGroupId.GROUP_FAULTS, 370, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.LOW_DEF_LEVEL_WARNING, ParameterGroupId.GROUP_FAULTS, 372, 1, false, null));

            // The DPF entries take 379 to 381, so 378 is unused in this list, and none of them has
            // a verifier.
            ParameterAdd(new Parameter(ParameterId.DPF_STATUS_HGIH_TIME_WARNING, ParameterGroupId.GROUP_FAULTS, 379, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.DPF_STATUS_HGIH_TIME_SHUTDOWN, ParameterGroupId.GROUP_FAULTS, 380, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.DPF_STATUS_FAULTS_ENABLED, ParameterGroupId.GROUP_FAULTS, 381, 1, false, null));


            // Mode and function get distinct verifier types, while the delay between cycles (86)
            // is passed null.
            ParameterAdd(new Parameter(ParameterId.AUTOSTART_MODE, ParameterGroupId.GROUP_AUTOSTART, 30, 1, false, new CPIOAutostartStartStopEventModeVerify()));
            ParameterAdd(new Parameter(ParameterId.AUTOSTART_FUNCTION, ParameterGroupId.GROUP_AUTOSTART, 31, 1, false, new CPIOAutostartFunctionVerify()));
            ParameterAdd(new Parameter(ParameterId.AUTOSTART_DELAY_BETWEEN_AS_CYCLES, ParameterGroupId.GROUP_AUTOSTART, 86, 1, false, null));

            ParameterAdd(new Parameter(ParameterId.AUTOSTART_SWITCH1_ENABLE_DELAY, ParameterGroupId.GROUP_AUTOSTART, 42, 1, false, new CPIOAutostartDelay0to250Verify()));                 //Same validation as AUTOSTART_ENABLE_DELAY
            ParameterAdd(new Parameter(ParameterId.AUTOSTART_SWITCH2_ENABLE_DELAY, ParameterGroupId.GROUP_AUTOSTART, 44, 1, false, new CPIOAutostartDelay0to250Verify()));                 //Same validation as AUTOSTART_ENABLE_DELAY
            ParameterAdd(new Parameter(ParameterId.AUTOSTART_TRANSDUCER_ENABLE_DELAY, ParameterGroupId.GROUP_AUTOSTART, 39, 1, false, new CPIOAutostartDelay0to250Verify()));            //Same validation as AUTOSTART_ENABLE_DELAY
            // Counting the three commented entries above and the three disable delays below, seven
            // entries use CPIOAutostartDelay0to250Verify.
            ParameterAdd(new Parameter(ParameterId.AUTOSTART_ENABLE_DELAY, ParameterGroupId.GROUP_AUTOSTART, 32, 1, false, new CPIOAutostartDelay0to250Verify()));
            ParameterAdd(new Parameter(ParameterId.AUTOSTART_SWITCH1_DISABLE_DELAY, ParameterGroupId.GROUP_AUTOSTART, 43, 1, false, new CPIOAutostartDelay0to250Verify()));
            ParameterAdd(new Parameter(ParameterId.AUTOSTART_SWITCH2_DISABLE_DELAY, ParameterGroupId.GROUP_AUTOSTART, 45, 1, false, new CPIOAutostartDelay0to250Verify()));
            ParameterAdd(new Parameter(ParameterId.AUTOSTART_TRANSDUCER_DISABLE_DELAY, ParameterGroupId.GROUP_AUTOSTART, 90, 1, false, new CPIOAutostartDelay0to250Verify()));
            // AUTOSTART_DISABLE_DELAY is the one delay in this block with its own verifier type
            // instead of the shared 0to250 type.
            ParameterAdd(new Parameter(ParameterId.AUTOSTART_DISABLE_DELAY, ParameterGroupId.GROUP_AUTOSTART, 33, 1, false, new CPIOAutostartDisableDelayVerify()));
            // The four starter entries fill 34 to 37, each with a distinct verifier type, and are
            // added in the order 36, 37, 34, 35.
            ParameterAdd(new Parameter(ParameterId.AUTOSTART_STARTER_ON_TIME, ParameterGroupId.GROUP_AUTOSTART, 36, 1, false, new CPIOAutostartStarterOnTimeVerify()));
            ParameterAdd(new Parameter(ParameterId.AUTOSTART_STARTER_DROPOUT_SPEED, ParameterGroupId.GROUP_AUTOSTART, 37, 1, false, new CPIOAutostartStarterDropoutSpeedVerify()));
            ParameterAdd(new Parameter(ParameterId.AUTOSTART_STARTER_RESTART_DELAY, ParameterGroupId.GROUP_AUTOSTART, 34, 1, false, new CPIOAutostartStarterRestartDelayVerify()));
            ParameterAdd(new Parameter(ParameterId.AUTOSTART_STARTER_RESTART_ATTEMPTS, ParameterGroupId.GROUP_AUTOSTART, 35, 1, false, new CPIOAutostartStarterRestartAttemptsVerify()));

            // The five speed requests each have width 2 and sit back to back. Tracing 52+2=54,
            // 54+2=56 and so on ends at 60+2=62, where THROTTLE_FAULT_OVERSPEED starts.
            ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_MIN_SPEED, ParameterGroupId.GROUP_THROTTLING, 52, 2, false, new CPIORPMMinSpeedReqVerify()));
            ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_IDLE_SPEED, ParameterGroupId.GROUP_THROTTLING, 54, 2, false, new CPIORPMIdleSpeedReqVerify()));
            ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_INTERMEDIATE_SPEED, ParameterGroupId.GROUP_THROTTLING, 56, 2, false, new CPIORPMIntSpeedReqVerify()));
            ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_RUN_SPEED, ParameterGroupId.GROUP_THROTTLING, 58, 2, false, new CPIORPMRunSpeedReqVerify()));
            ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_MAX_SPEED, ParameterGroupId.GROUP_THROTTLING, 60, 2, false, new CPIORPMMaxSpeedReqVerify()));

            // Both speed limits (50 and 62) and both plain delays (108 and 64) are passed null.
            // Only the ignore delays carry verifiers.
            ParameterAdd(new Parameter(ParameterId.THROTTLE_FAULT_UNDERSPEED, ParameterGroupId.GROUP_THROTTLING, 50, 2, false, null));
            ParameterAdd(new Parameter(ParameterId.THROTTLE_FAULT_UNDERSPEED_IGNORE_DELAY, ParameterGroupId.GROUP_THROTTLING, 107, 1, false, new CPIORPMUnderSpeedFaultVerify()));
            ParameterAdd(new Parameter(ParameterId.THROTTLE_FAULT_UNDERSPEED_DELAY, ParameterGroupId.GROUP_THROTTLING, 108, 1, false, null));

            ParameterAdd(new Parameter(ParameterId.THROTTLE_FAULT_OVERSPEED, ParameterGroupId.GROUP_THROTTLING, 62, 2, false, null));
            // The overspeed ignore delay (106) sits just before the underspeed pair at 107 and
            // 108.
            ParameterAdd(new Parameter(ParameterId.THROTTLE_FAULT_OVERSPEED_IGNORE_DELAY, ParameterGroupId.GROUP_THROTTLING, 106, 1, false, new CPIORPMOverSpeedFaultVerify()));

            // The overspeed value at 62 has width 2 (62 to 63), so this delay takes 64.
            ParameterAdd(new Parameter(ParameterId.THROTTLE_FAULT_OVERSPEED_DELAY, ParameterGroupId.GROUP_THROTTLING, 64, 1, false, null));

            // Switch type, ramp increment and rotary increment take 2, 49 and 48, each with its
            // own verifier type.
            ParameterAdd(new Parameter(ParameterId.THROTTLE_SWITCH_TYPE, ParameterGroupId.GROUP_THROTTLING, 2, 1, false, new CPIOTSCSwitchTypeVerify()));
            ParameterAdd(new Parameter(ParameterId.THROTTLE_SWITCH_SPEED_INCREMENT, ParameterGroupId.GROUP_THROTTLING, 49, 1, false, new CPIOTSCRampSpeedIncVerify()));
            ParameterAdd(new Parameter(ParameterId.THROTTLE_ROTARY_SPEED_INCREMENT, ParameterGroupId.GROUP_THROTTLING, 48, 1, false, new CPIOTSCRotarySpeedIncVerify()));
            // High-idle speed has width 2 and spans 375 to 376, so the enable entry follows at
            // 377. Neither entry has a verifier.
            ParameterAdd(new Parameter(ParameterId.CPIO_ENABLE_HIGH_IDLE_STATE, ParameterGroupId.GROUP_THROTTLING, 377, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.CPIO_HIGH_IDLE_SPEED, ParameterGroupId.GROUP_THROTTLING, 375, 2, false, null));

            // The width-1 profile entries (40, 65, 47) use CPIORampProfile0to250Verify. The
            // width-2 entries at 68 and 66 use the Ushort variant, and cool-down (41) has its own
            // type.
            ParameterAdd(new Parameter(ParameterId.THROTTLE_PROFILE_WARMUP_TIME, ParameterGroupId.GROUP_THROTTLING, 40, 1, false, new CPIORampProfile0to250Verify()));
            ParameterAdd(new Parameter(ParameterId.THROTTLE_PROFILE_RAMP_TO_INTERMEDIATE_TIME, ParameterGroupId.GROUP_THROTTLING, 65, 1, false, new CPIORampProfile0to250Verify()));
            ParameterAdd(new Parameter(ParameterId.THROTTLE_PROFILE_INTERMEDIATE_TIME, ParameterGroupId.GROUP_THROTTLING, 47, 1, false, new CPIORampProfile0to250Verify()));
            // Ramp to run (68 to 69) and ramp to idle (66 to 67) together fill the span between 65
            // and 70.
            ParameterAdd(new Parameter(ParameterId.THROTTLE_PROFILE_RAMP_TO_RUN_TIME, ParameterGroupId.GROUP_THROTTLING, 68, 2, false, new CPIORampProfile0to250VerifyUshort()));
            ParameterAdd(new Parameter(ParameterId.THROTTLE_PROFILE_RAMP_TO_IDLE_TIME, ParameterGroupId.GROUP_THROTTLING, 66, 2, false, new CPIORampProfile0to250VerifyUshort()));
            ParameterAdd(new Parameter(ParameterId.THROTTLE_PROFILE_COOL_DOWN_TIME, ParameterGroupId.GROUP_THROTTLING, 41, 1, false, new CPIOCoolDownVerify()));



            // These two lines call a seven-argument Parameter overload, with an extra true before
            // the verifier. No other call in the constructor uses it. Each has width 4, so they
            // fill 360 to 363 and 364 to 367, with the unit entries at 368 and 369.
            ParameterAdd(new Parameter(ParameterId.TRANSUDCER_1_4mA_VALUE, ParameterGroupId.GROUP_AUTOSTART, 360, 4, false, true, null));
            ParameterAdd(new Parameter(ParameterId.TRANSUDCER_1_20mA_VALUE, ParameterGroupId.GROUP_AUTOSTART, 364, 4, false, true, null));
            ParameterAdd(new Parameter(ParameterId.TRANSUDCER_1_SETUP_UNITS, ParameterGroupId.GROUP_AUTOSTART, 368, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.TRANSUDCER_1_DISPLAY_UNITS, ParameterGroupId.GROUP_AUTOSTART, 369, 1, false, null));

            // Sample count (75) is filed under GROUP_THROTTLING and the internal zero offset (355)
            // under GROUP_AUTOSTART. The group comes only from the second argument, not from the
            // name's prefix.
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_TRANSDUCER_SAMPLE_COUNT, ParameterGroupId.GROUP_THROTTLING, 75, 1, false, new CPIOTransducerAveragingVerify()));
            ParameterAdd(new Parameter(ParameterId.TRANSDUCER_INTERNAL_0_OFFSET, ParameterGroupId.GROUP_AUTOSTART, 355, 1, false, null));

            // The high, target and low set points have width 2 and take 76, 80 and 78, with the
            // fault set points at 82 and 84. Together they fill 76 to 85, and the deadband sits
            // just before at 74.
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_TRANSDUCER_SETPOINT_HIGH, ParameterGroupId.GROUP_TRANSDUCER, 76, 2, false, new CPIOTransducerSetPointHighVerify()));
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_TRANSDUCER_SETPOINT_TARGET, ParameterGroupId.GROUP_TRANSDUCER, 80, 2, false, new CPIOTransducerSetPointMaintainVerify()));
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_TRANSDUCER_SETPOINT_LOW, ParameterGroupId.GROUP_TRANSDUCER, 78, 2, false, new CPIOTransducerSetPointLowVerify()));
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_TRANSDUCER_SETPOINT_DEADBAND, ParameterGroupId.GROUP_TRANSDUCER, 74, 1, false, new CPIOTransducerSetPointDeadBandVerify()));
            // The throttle points take 315 to 318, so they sit between the shutdown mask at 312
            // and the warm-up mask at 319.
            ParameterAdd(new Parameter(ParameterId.TRANSDUCER_THROTTLE_POINT_HIGH, ParameterGroupId.GROUP_TRANSDUCER, 317, 2, false, new CPIOTransducerThrottlePointHighVerify()));
            ParameterAdd(new Parameter(ParameterId.TRANSDUCER_THROTTLE_POINT_LOW, ParameterGroupId.GROUP_TRANSDUCER, 315, 2, false, new CPIOTransducerThrottlePointLowVerify()));
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_TRANSDUCER_SETPOINT_FAULT_HIGH, ParameterGroupId.GROUP_TRANSDUCER, 82, 2, false, new CPIOTransducerAlarmHighVerify()));
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_TRANSDUCER_SETPOINT_FAULT_LOW, ParameterGroupId.GROUP_TRANSDUCER, 84, 2, false, new CPIOTransducerAlarmLowVerify()));
            // The delays (109 to 111) and the mode (217) of the transducer block are passed null,
            // unlike the set points above.
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_TRANSDUCER_FAULT_IGNORE_DELAY, ParameterGroupId.GROUP_TRANSDUCER, 109, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_TRANSDUCER_FAULT_HIGH_DELAY, ParameterGroupId.GROUP_TRANSDUCER, 110, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_TRANSDUCER_FAULT_LOW_DELAY, ParameterGroupId.GROUP_TRANSDUCER, 111, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_TRANSDUCER_FAULT_MODE, ParameterGroupId.GROUP_TRANSDUCER, 217, 1, false, null));

            // Gain and adjustment delay take 72 and 73, directly below the deadband at 74.
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_TRANSDUCER_SERVO_GAIN, ParameterGroupId.GROUP_THROTTLING, 72, 1, false, new CPIOTransducerServoThrottleGainVerify()));
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_TRANSDUCER_SERVO_DELAY, ParameterGroupId.GROUP_THROTTLING, 73, 1, false, new CPIOTransducerServoThrottleAdjustmentPeriodVerify()));

            // Each table has width 33, and the three are back to back. Tracing 114+33 gives 147
            // and 147+33 gives 180, and 180+33 gives 213, which no entry uses. They are added in
            // reverse numeric order.
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_OIL_PRESSURE_TABLE, ParameterGroupId.GROUP_SENDER, 180, 33, false, null));
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_TEMPERATURE_TABLE, ParameterGroupId.GROUP_SENDER, 147, 33, false, null));
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_FUEL_LEVEL_TABLE, ParameterGroupId.GROUP_SENDER, 114, 33, false, null));
            // The fuel warning set point uses 22, between the AUXSW2 triple and the alarm entries,
            // while its two delays take 112 and 113 directly below the fuel table.
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_FUEL_LEVEL_SETPOINT_WARNING, ParameterGroupId.GROUP_SENDER, 22, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_FUEL_LEVEL_FAULT_IGNORE_DELAY, ParameterGroupId.GROUP_SENDER, 112, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.ANALOG_INPUT_FUEL_LEVEL_WARNING_DELAY, ParameterGroupId.GROUP_SENDER, 113, 1, false, null));

            ParameterAdd(new Parameter(ParameterId.CPIO_LOW_FUEL_SHUTDOWN_SETPOINT, ParameterGroupId.GROUP_SENDER, 313, 1, false, null));//Low Fuel Shutdown (CPIO) setpoint
            ParameterAdd(new Parameter(ParameterId.CPIO_LOW_FUEL_SHUTDOWN_DEBOUNCE, ParameterGroupId.GROUP_SENDER, 314, 1, false, null));//Low Fuel Shutdown (CPIO) Debounce Timer

            // The four skim channels repeat one pattern of width 2, width 2 and width 1, so each
            // channel takes five values: 335, 340, 345 and 350 start the channels. The four
            // display-unit entries follow at 356 to 359, and 355 belongs to
            // TRANSDUCER_INTERNAL_0_OFFSET. None of these entries has a verifier.
            ParameterAdd(new Parameter(ParameterId.EXTRN_SKIM_SUCTION_4mA_PSI, ParameterGroupId.GROUP_SKIM_SETUP, 335, 2, false, null));
            ParameterAdd(new Parameter(ParameterId.EXTRN_SKIM_SUCTION_20mA_PSI, ParameterGroupId.GROUP_SKIM_SETUP, 337, 2, false, null));
            ParameterAdd(new Parameter(ParameterId.EXTRN_SKIM_SUCTION_0_OFFSET, ParameterGroupId.GROUP_SKIM_SETUP, 339, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.EXTRN_SKIM_DISCHARGE_4mA_PSI, ParameterGroupId.GROUP_SKIM_SETUP, 340, 2, false, null));
            ParameterAdd(new Parameter(ParameterId.EXTRN_SKIM_DISCHARGE_20mA_PSI, ParameterGroupId.GROUP_SKIM_SETUP, 342, 2, false, null));
            ParameterAdd(new Parameter(ParameterId.EXTRN_SKIM_DISCHARGE_0_OFFSET, ParameterGroupId.GROUP_SKIM_SETUP, 344, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.EXTRN_SKIM_FLOW_4mA_PSI, ParameterGroupId.GROUP_SKIM_SETUP, 345, 2, false, null));
            ParameterAdd(new Parameter(ParameterId.EXTRN_SKIM_FLOW_20mA_PSI, ParameterGroupId.GROUP_SKIM_SETUP, 347, 2, false, null));
            ParameterAdd(new Parameter(ParameterId.EXTRN_SKIM_FLOW_0_OFFSET, ParameterGroupId.GROUP_SKIM_SETUP, 349, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.EXTRN_SKIM_LEVEL_4mA_PSI, ParameterGroupId.GROUP_SKIM_SETUP, 350, 2, false, null));
            ParameterAdd(new Parameter(ParameterId.EXTRN_SKIM_LEVEL_20mA_PSI, ParameterGroupId.GROUP_SKIM_SETUP, 352, 2, false, null));
            ParameterAdd(new Parameter(ParameterId.EXTRN_SKIM_LEVEL_0_OFFSET, ParameterGroupId.GROUP_SKIM_SETUP, 354, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.EXTRN_SKIM_SUCTION_DISPLAY_UNITS, ParameterGroupId.GROUP_SKIM_SETUP, 356, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.EXTRN_SKIM_DISCHARGE_DISPLAY_UNITS, ParameterGroupId.GROUP_SKIM_SETUP, 357, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.EXTRN_SKIM_FLOW_DISPLAY_UNITS, ParameterGroupId.GROUP_SKIM_SETUP, 358, 1, false, null));
            ParameterAdd(new Parameter(ParameterId.EXTRN_SKIM_LEVEL_DISPLAY_UNITS, ParameterGroupId.GROUP_SKIM_SETUP, 359, 1, false, null));

            // The adapter number has width 2 and spans 482 to 483. The job number then spans 484
            // to 493 and the configuration number 494 to 503, the highest span in the list.
            ParameterAdd(new Parameter(ParameterId.PRODUCT_ADAPTERNUMBER, ParameterGroupId.GROUP_SUPPORT, 482, 2, true, null));
            ParameterAdd(new Parameter(ParameterId.PRODUCT_CONFIGNUMBER, ParameterGroupId.GROUP_SYSTEM, 494, 10, false, null));
            // Adapter and job numbers are the only calls here that pass true as the fifth
            // argument; the configuration number passes false. The adapter entry is also the only
            // one filed under GROUP_SUPPORT.
            ParameterAdd(new Parameter(ParameterId.PRODUCT_JOBNUMBER, ParameterGroupId.GROUP_SYSTEM, 484, 10, true, null));
        }
    }
}
