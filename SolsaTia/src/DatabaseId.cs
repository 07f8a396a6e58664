namespace SolsaTia
{
    /// <summary>
    /// This contains all possible value types used by the application. This data is loaded from a static
    /// XML file in the configuration settings folder. 
    /// </summary>
    public enum DatabaseId
    {
        /// <summary>
        /// Coolant pressure testpoint value. 
        /// </summary>
        db_0109_COOLANT_PRESSURE,

        /// <summary>
        /// Fuel delivery pressure testpoint value.
        /// </summary>
        db_0094_FUEL_DELIVERY_PRESSURE,

        /// <summary>
        /// Fuel level testpoint value.
        /// </summary>
        db_0096_FUEL_LEVEL,

        /// <summary>
        /// Engine oil pressure testpoint value.
        /// </summary>
        db_0100_ENGINE_OIL_PRESSURE,

        /// <summary>
        /// Boost pressure testpoint value.
        /// </summary>
        db_0102_BOOST_PRESSURE,

        /// <summary>
        /// Air inlet pressure testpoint value. 
        /// </summary>
        db_0106_AIR_INLET_PRESSURE,

        /// <summary>
        /// Barometric pressure testpoint value.
        /// </summary>
        db_0108_BARO_PRESSURE,

        /// <summary>
        /// Coolant temperature testpoint value.
        /// </summary>
        db_0110_ENGINE_COOLANT_TEMP,

        /// <summary>
        /// Transmission oil pressure testpoint value.
        /// </summary>
        db_0127_TRANS_OIL_PRESSURE,

        /// <summary>
        /// Electrical batery potential testpoint value.
        /// </summary>
        db_0168_0158_ELEC_BAT_POTENTIAL,

        /// <summary>
        /// Exhaust gas temperature testpoint value.
        /// </summary>
        db_0173_EXHAUST_GAS_TEMP,

        /// <summary>
        /// Engine Oil temperture testpoint value.
        /// </summary>
        db_0175_ENG_OIL_TEMP_1,

        /// <summary>
        /// Transmission oil temperature testpoint value.
        /// </summary>
        db_0177_TRANS_OIL_TEMP,

        /// <summary>
        /// Fuel rate testpoint value.
        /// </summary>
        db_0183_FUEL_RATE,

        /// <summary>
        /// Engine rpm testpoint value.
        /// </summary>
        db_0190_ENGINE_RPM,

        /// <summary>
        /// Total engine hours testpoint value.
        /// </summary>
        db_0247_TOTAL_ENGINE_HOURS,

        /// <summary>
        /// Total fuel used testpoint value.
        /// </summary>
        db_0250_TOTAL_FUEL_USED,

        /// <summary>
        /// Fuel timer testpoint value.
        /// </summary>
        db_FUEL_TIMER_1,

        /// <summary>
        /// Current engine torque value.
        /// </summary>
        db_0092_TORQUE_USE_AT_RPM,

        /// <summary>
        /// Current accelerator position.
        /// </summary>
        db_0091_ACCELERATOR_POSITION,

        /// <summary>
        /// Auxiliary temperature testpoint value.
        /// </summary>
        db_0441_AUXILIARY_TEMP_1,

        /// <summary>
        /// Intake manifold temperature testpoint value.
        /// </summary>
        db_0105_INTAKE_MANIFOLD_1_TEMP,

        /// <summary>
        /// Vehicle speed testpoint value.
        /// </summary>
        db_0084_0517_NAV_WHEEL_BASED_VEHICLE_SPEED,

        /// <summary>
        /// Trip fuel testpoint value.
        /// </summary>
        db_0182_TRIP_FUEL,

        /// <summary>
        /// Trip engine running time testpoint value.
        /// </summary>
        db_1036_TRIP_ENGINE_RUNNING_TIME,

        /// <summary>
        /// Trip average fuel rate testpoint value.
        /// </summary>
        db_1029_TRIP_AVERAGE_FUEL_RATE,

        /// <summary>
        /// Remaining fuel in tank testpoint value.
        /// </summary>
        db_FUEL_REMAINING,

        /// <summary>
        /// Remaining distance testpoint value.
        /// </summary>
        db_DISTANCE_REMAINING,

        /// <summary>
        /// Current fuel mass in tank.
        /// </summary>
        db_FUEL_MASS,

        /// <summary>
        /// Alternator potential testpoint value.
        /// </summary>
        db_0167_ALTERNATOR_POTENTIAL,

        /// <summary>
        /// Alternator current testpoint value.
        /// </summary>
        db_0115_ALTERNATOR_CURRENT,

        /// <summary>
        /// Net battery current testpoint value.
        /// </summary>
        db_0114_NET_BATTERY_CURRENT,

        /// <summary>
        /// Selected gear testpoint value.
        /// </summary>
        db_0524_SELECTED_GEAR,

        /// <summary>
        /// Current gear transmission state.
        /// </summary>
        db_0523_CURRENT_GEAR,

        /// <summary>
        /// Total distance over trip testpoint value.
        /// </summary>
        db_0244_TRIP_DISTANCE,

        /// <summary>
        /// Total distance traveled testpoint value.
        /// </summary>
        db_0245_TOTAL_VEHICLE_DISTANCE,

        /// <summary>
        /// Radiator fan speed testpoint value.
        /// </summary>
        db_0975_EST_PERCENT_FAN_SPEED,

        /// <summary>
        /// Fuel temperature testpoint value.
        /// </summary>
        db_0174_FUEL_TEMP,

        /// <summary>
        /// Turbocharger oil temperature testpoint value.
        /// </summary>
        db_0176_TURBO_OIL_TEMP,

        /// <summary>
        /// Intercooler temperature testpoint value.
        /// </summary>
        db_0052_ENGINE_INTERCOOLER_TEMP,

        /// <summary>
        /// Oil level testpoint value. 
        /// </summary>
        db_0098_ENGINE_OIL_LEVEL,

        /// <summary>
        /// Coolant level testpoint value.
        /// </summary>
        db_0111_COOLANT_LEVEL,

        /// <summary>
        /// Instantaneous fuel economy testpoint value.
        /// </summary>
        db_0184_INSTANT_FUEL_ECON,

        /// <summary>
        /// Average fuel emission economy testpoint value.
        /// </summary>
        db_0185_AVG_FUEL_ECON,

        /// <summary>
        /// Air intake temperature testpoint value.
        /// </summary>
        db_0172_AIR_INLET_TEMP,

        /// <summary>
        /// Auxilary IO channel 1 testpoint value.
        /// </summary>
        db_0701_AUXILIARY_IO,

        /// <summary>
        /// Auxilary IO channel 2 testpoint value.
        /// </summary>
        db_0702_AUXILIARY_IO,

        /// <summary>
        /// Auxilary IO channel 3 testpoint value.
        /// </summary>
        db_0703_AUXILIARY_IO,

        /// <summary>
        /// Auxilary IO channel 4 testpoint value.
        /// </summary>
        db_0704_AUXILIARY_IO,

        /// <summary>
        /// Auxilary IO channel 5 testpoint value.
        /// </summary>
        db_0705_AUXILIARY_IO,

        /// <summary>
        /// Auxilary IO channel 6 testpoint value.
        /// </summary>
        db_0706_AUXILIARY_IO,

        /// <summary>
        /// Auxilary IO channel 7 testpoint value.
        /// </summary>
        db_0707_AUXILIARY_IO,

        /// <summary>
        /// Auxilary IO channel 8 testpoint value.
        /// </summary>
        db_0708_AUXILIARY_IO,

        /// <summary>
        /// Auxilary IO channel 9 testpoint value.
        /// </summary>
        db_0709_AUXILIARY_IO,

        /// <summary>
        /// Auxilary IO channel 10 testpoint value.
        /// </summary>
        db_0710_AUXILIARY_IO,

        /// <summary>
        /// Auxilary IO channel 11 testpoint value.
        /// </summary>
        db_0711_AUXILIARY_IO,

        /// <summary>
        /// Auxilary IO channel 12 testpoint value.
        /// </summary>
        db_0712_AUXILIARY_IO,

        /// <summary>
        /// Auxilary IO channel 13 testpoint value.
        /// </summary>
        db_0713_AUXILIARY_IO,

        /// <summary>
        /// Auxilary IO channel 14 testpoint value.
        /// </summary>
        db_0714_AUXILIARY_IO,

        /// <summary>
        /// Auxilary IO channel 15 testpoint value.
        /// </summary>
        db_0715_AUXILIARY_IO,

        /// <summary>
        /// Auxilary IO channel 16 testpoint value.
        /// </summary>
        db_0716_AUXILIARY_IO,

        /// <summary>
        /// Auxilary IO channel 1 testpoint value.
        /// </summary>
        db_1083_AUXILIARY_IO_CHANNEL_1,

        /// <summary>
        /// AUxilary IO channel 2 testpoint value.
        /// </summary>
        db_1084_AUXILIARY_IO_CHANNEL_2,

        /// <summary>
        /// Injection metering rail pressure testpoint value. 
        /// </summary>
        db_0157_INJ_METERING_RAIL_1_PRESSURE,

        /// <summary>
        /// Injection metering rail pressure testpoint value. 
        /// </summary>
        db_1349_INJ_METERING_RAIL_2_PRESSURE,

        /// <summary>
        /// Auxiliary pressure testpoint value.
        /// </summary>
        db_1387_AUXILIARY_PRESSURE_1,

        /// <summary>
        /// Output shaft speed testpoint value.
        /// </summary>
        db_0191_OUTPUT_SHAFT_SPEED,

        /// <summary>
        /// Inpute shaft speed testpoint value.
        /// </summary>
        db_0161_INPUT_SHAFT_SPEED,

        /// <summary>
        /// Torque converter lockup engagement value.
        /// </summary>
        db_0573_TORQUE_CONVERTER_LOCKUP_ENGAGED,

        /// <summary>
        /// Air filter differential pressure testpoint.
        /// </summary>
        db_0107_AIR_FILTER_1_DIFF_PRESS,

        /// <summary>
        /// Disables the CAN transmission.
        /// </summary>
        db_CANTX_DISABLE,

        /// <summary>
        /// Actual engine torque value.
        /// </summary>
        db_0513_ACTUAL_ENGINE_PERCENT_TORQUE,

        /// <summary>
        /// Driver demand torque value.
        /// </summary>
        db_0512_DRIVERS_DEMAND_PERCENT_TORQUE,

        /// <summary>
        /// Current air start pressure.
        /// </summary>
        db_0082_AIR_START_PRESSURE,

        /// <summary>
        /// Turbo boost speed.
        /// </summary>
        db_0103_TURBO_1_SPEED,

        /// <summary>
        /// Current clutch pressure.
        /// </summary>
        db_0123_CLUTCH_PRESSURE,

        /// <summary>
        /// Current desired engine RPM.
        /// </summary>
        db_0515_ENGINES_DESIRED_OPERATING_SPEED,

        /// <summary>
        /// All trip grouped testpoints.
        /// </summary>
        db_0988_TRIP_GROUP_1,

        /// <summary>
        /// Engine ECU temperature.
        /// </summary>
        db_1136_ENGINE_ECU_TEMP,

        /// <summary>
        /// Exhaust port 1 gas temperature.
        /// </summary>
        db_1137_EXHAUST_GAS_PORT_1_TEMP,

        /// <summary>
        /// Exhust port 2 gas temperature.
        /// </summary>
        db_1138_EXHAUST_GAS_PORT_2_TEMP,

        /// <summary>
        /// Turbo 1 inlet compressor temperature.
        /// </summary>
        db_1172_TURBO_1_COMPRESSOR_INLET_TEMP,

        /// <summary>
        /// Fuel leakage 1.
        /// </summary>
        db_1239_FUEL_LEAKAGE_1,

        /// <summary>
        /// Fuel leakage 2.
        /// </summary>
        db_1240_FUEL_LEAKAGE_2,

        /// <summary>
        /// Injection control pressure.
        /// </summary>
        db_0164_INJECTION_CONTROL_PRESSURE,

        /// <summary>
        /// Current throttle position.
        /// </summary>
        db_0051_THROTTLE_POSITION,

        /// <summary>
        /// Service timer 1.
        /// </summary>
        db_SERVICE_TIMER_1,

        /// <summary>
        /// Service timer 2.
        /// </summary>
        db_SERVICE_TIMER_2,

        /// <summary>
        /// Service timer 3.
        /// </summary>
        db_SERVICE_TIMER_3,

        /// <summary>
        /// Service timer 4.
        /// </summary>
        db_SERVICE_TIMER_4,

        /// <summary>
        /// Service timer 5.
        /// </summary>
        db_SERVICE_TIMER_5,

        /// <summary>
        /// Service timer 6.
        /// </summary>
        db_SERVICE_TIMER_6,

        /// <summary>
        /// Service timer 7.
        /// </summary>
        db_SERVICE_TIMER_7,

        /// <summary>
        /// Service timer 8.
        /// </summary>
        db_SERVICE_TIMER_8,

        /// <summary>
        /// Service timer 9.
        /// </summary>
        db_SERVICE_TIMER_9,

        /// <summary>
        /// Service timer 10.
        /// </summary>
        db_SERVICE_TIMER_10,

        /// <summary>
        /// Service timer 11.
        /// </summary>
        db_SERVICE_TIMER_11,

        /// <summary>
        /// Service timer 12.
        /// </summary>
        db_SERVICE_TIMER_12,

        /// <summary>
        /// Service timer 13.
        /// </summary>
        db_SERVICE_TIMER_13,

        /// <summary>
        /// Service timer 14.
        /// </summary>
        db_SERVICE_TIMER_14,

        /// <summary>
        /// Service timer 15.
        /// </summary>
        db_SERVICE_TIMER_15,

        /// <summary>
        /// Service timer 16.
        /// </summary>
        db_SERVICE_TIMER_16,

        /// <summary>
        /// Soot Percent
        /// </summary>
        db_SOOT_PERCENT,

        /// <summary>
        /// Ash Percent
        /// </summary>
        db_ASH_PERCENT,

        /// <summary>
        /// Time since Exhaust System was Cleaned
        /// </summary>
        db_TIME_SINCE_EXHAUST_CLEANED,

        /// <summary>
        /// DPF Lamp Command
        /// </summary>
        db_DPFC1_LAMP_COMMAND_SPN3697,

        /// <summary>
        /// Exhaust High Temp Lamp Command
        /// </summary>
        db_DPFC1_EXHAUST_HIGH_TEMP_LAMP_COMMAND_SPN3698,

        /// <summary>
        /// Active Regen Status
        /// </summary>
        db_DPFC1_FILTER_ACTIVE_REGEN_STATUS_SPN3700,

        /// <summary>
        /// DPF Status
        /// </summary>
        db_DPFC1_FILTER_STATUS_SPN3701,

        /// <summary>
        /// Inhibit Manual
        /// </summary>
        db_DPFC1_INHIBIT_STATUS_SPN3702,

        /// <summary>
        /// Manual Inhibit
        /// </summary>
        db_DPFC1_INHIBIT_DUE_TO_SWITCH_SPN3703,

        // added for T4F messengers start
        /// <summary>
        /// Current level of exhaust fluid tank
        /// </summary>
        db_SCR_LEVEL,

        /// <summary>
        /// Delta Temperature across outgoing pipe and DPF optimised flow pipe port
        /// </summary>
        db_MESSENGER_STATUS,

        /// <summary>
        /// Total engines hours in hex 
        /// </summary>
        db_0247_TOTAL_ENGINE_HOURS_L,

        /// <summary>
        /// Total engines hours in hex - High Byte
        /// </summary>
        db_0247_TOTAL_ENGINE_HOURS_H,

        /// <summary>
        /// Oil Pressure Post Filter
        /// </summary>
        db_3549_OIL_PRESSURE_POST_FILTER,
        // added for T4F messengers end

        /// <summary>
        /// User current for channel 0.
        /// </summary>
        db_520193_CurrentChannel0,

        /// <summary>
        /// User current for channel 1
        /// </summary>
        db_520194_CurrentChannel1,

        /// <summary>
        /// User current for channel 2
        /// </summary>
        db_520195_CurrentChannel2,

        /// <summary>
        /// User current for channel 3
        /// </summary>
        db_520196_CurrentChannel3,

        /// <summary>
        /// User current for channel 4
        /// </summary>
        db_520197_CurrentChannel4,

        /// <summary>
        /// User current for channel 5
        /// </summary>
        db_520198_CurrentChannel5,

        /// <summary>
        /// User current for channel 6
        /// </summary>
        db_520199_CurrentChannel6,

        /// <summary>
        /// User current for channel 7
        /// </summary>
        db_520200_CurrentChannel7,

        /// <summary>
        /// Severity of the SCR Status.
        /// </summary>
        db_SCR_SEVERITY_SPN5245,

        /// <summary>
        /// Degree of operation prohibition
        /// </summary>
        db_SCR_INDUCEMENT_SPN5246,

        /// <summary>
        /// Temperature of outlet pipe
        /// </summary>
        db_DOC_OUTLET_GAS_TEMP_SPN_3250,

        /// <summary>
        /// Temperature of inlet pipe
        /// </summary>
        db_DOC_INLET_GAS_TEMP_SPN_3242,

        /// <summary>
        /// Yanmar Intake Manifold Pressure
        /// </summary>
        db_YM_Y_MPR_INTAKE_MANIFOLD_PRESS,

        /// <summary>
        /// Yanmar Exhaust Manifold Pressure 
        /// </summary>
        db_YM_Y_MPR_EXHAUST_MANIFOLD_PRESS,

        /// <summary>
        /// ISUZU Union E-Stop
        /// </summary>
        db_PROP_ISUZU_ESTOP,

        /// <summary>
        /// YANMAR Bilge E_STOP
        /// </summary>
        db_PROP_YANMAR_ESTOP1,

        /// <summary>
        /// YANMAR Shore E-Stop
        /// </summary>
        db_PROP_YANMAR_ESTOP2,

        /// <summary>
        /// Canned Message
        /// </summary>
        db_PROP_CANNED_MESSAGE,

        /// <summary>
        /// CIS Channel info
        /// </summary>
        db_PROP_CANNED_FORMAT,

        /// <summary>
        /// CIS TTL info
        /// </summary>
        db_PROP_CANNED_TTL,

        /// <summary>
        /// CIS Priority info
        /// </summary>
        db_PROP_CANNED_PRIORITY,

        /// <summary>
        /// LCD Screen Prompt
        /// </summary>
        db_PROP_DIALOG,

        /// <summary>
        /// Engine Actual RPM and Set RPM
        /// </summary>
        db_PROP_PARAMETER,

        /// <summary>
        /// Controller Address
        /// </summary>
        db_CONTROLLER_ADDRESS,

        /// <summary>
        /// Controller Name
        /// </summary>
        db_CONTROLLER_ENGINE_TEMPLATE,

        /// <summary>
        /// JCB FPT Oil Life
        /// </summary>
        db_PROP_FPT_OIL_LIFE,

        /// <summary>
        /// JCB FPT Oil Status
        /// </summary>
        db_PROP_FPT_OIL_STATUS,

        /// <summary>
        /// T4F Control Inhibit
        /// </summary>
        db_T4CONTROL_INHIBT,

        /// <summary>
        /// T4F Control Forced
        /// </summary>
        db_T4CONTROL_FORCED,

        /// <summary>
        /// Forced Status
        /// </summary>
        db_DPFC1_FORCED_STATUS_SPN4175,

        /// <summary>
        /// Passive Regen Status
        /// </summary>
        db_DPFC1_PASSIVE_REGEN_STATUS_SPN3699,

        /// <summary>
        /// Inhibit Due To Clutch
        /// </summary>
        db_DPFC1_INHIBIT_DUE_TO_CLUTCH_SPN3704,

        /// <summary>
        /// Inhibit Due To Service Brake
        /// </summary>
        db_DPFC1_INHIBIT_DUE_TO_SVR_BRAKE_SPN3705,

        /// <summary>
        /// Inhibit Due To PTO
        /// </summary>
        db_DPFC1_INHIBIT_DUE_TO_PTO_SPN3706,

        /// <summary>
        /// Inhibit Due To Pedal Idle
        /// </summary>
        db_DPFC1_INHIBIT_DUE_TO_PEDAL_OFF_IDLE_SPN3707,

        /// <summary>
        /// Inhibit Due To Neutral 
        /// </summary>
        db_DPFC1_INHIBIT_DUE_TO_NEUTRAL_SPN3708,

        /// <summary>
        /// Inhibit Due To Speed
        /// </summary>
        db_DPFC1_INHIBIT_DUE_TO_VEHICLE_SPEED_SPN3709,

        /// <summary>
        /// Inhibit Due To Parking Brake
        /// </summary>
        db_DPFC1_INHIBIT_DUE_TO_PARKING_BREAK_SPN3710,

        /// <summary>
        /// Inhibit Due To Temp
        /// </summary>
        db_DPFC1_INHIBIT_DUE_TO_EXHAUST_GAS_TEMP_SPN3711,

        /// <summary>
        /// Inhibit Due To System Fault 
        /// </summary>
        db_DPFC1_INHIBIT_DUE_TO_SYSTEM_FAULT_SPN3712,

        /// <summary>
        /// Inhibit Due To Timeout
        /// </summary>
        db_DPFC1_INHIBIT_DUE_TO_SYSTEM_TIMEOUT_SPN3713,

        /// <summary>
        /// Inhibit Due To Temporary Lockout 
        /// </summary>
        db_DPFC1_INHIBIT_DUE_TO_TEMP_LOCKOUT_SPN3714,

        /// <summary>
        /// Inhibit Due To Permanent Lockout
        /// </summary>
        db_DPFC1_INHIBIT_DUE_TO_PERMANENT_LOCKOUT_SPN3715,

        /// <summary>
        /// Inhibit Due To Not Warm Up 
        /// </summary>
        db_DPFC1_INHIBIT_DUE_TO_NOT_WARMED_UP_SPN3716,

        /// <summary>
        /// Inhibit Due To Low Speed Condition 
        /// </summary>
        db_DPFC1_INHIBIT_DUE_TO_LOW_SPEED_SPN3717,

        /// <summary>
        /// Active Regen Initiation Enable 
        /// </summary>
        db_DPFC1_ACTIVE_REGEN_INITIATION_CONFIG_SPN3718,

        /// <summary>
        /// Doser Dump Valve Purge Status 
        /// </summary>
        db_DPFC1_HYDROCARBON_DOSER_PURGING_EN_SPN5504,

        /// <summary>
        /// Inhibit Due To Low Exhaust Gas   
        /// </summary>
        db_DPFC1_INHIBIT_DUE_TO_LOW_EXHAUST_GAS_PRESS_SPN5629,

        /// <summary>
        /// Conditions Not Met 
        /// </summary>
        db_DPFC1_CONDITIONS_NOT_MET_FOR_ACTIVE_REGEN_SPN3750,

        /// <summary>
        /// JCB AFTERTREATMENT LAMP
        /// </summary>
        db_PROP_JCB_T4F_AFTERTREATMENT_LAMP,

        /// <summary>
        /// JCB REFRESH STATUS
        /// </summary>
        db_PROP_JCB_T4F_REFRESH_STATUS_BYTE,

        /// <summary>
        /// Deutz 3.6 proprietary.
        /// </summary>
        db_PROP_DEUTZ_3_6_T4F_EPA1_BYTE1_4BITS,

        /// <summary>
        /// Deutz 3.6 proprietary.
        /// </summary>
        db_PROP_DEUTZ_3_6_T4F_EPA2_BYTE1_2BITS,

        /// <summary>
        /// Deutz 3.6 proprietary.
        /// </summary>
        db_PROP_DEUTZ_3_6_T4F_EPA2_BYTE5_2BITS,

        /// <summary>
        /// Deutz 3.6 proprietary.
        /// </summary>
        db_PROP_DEUTZ_3_6_T4F_EPA3_BYTE1_3BITS,

        /// <summary>
        /// ISUZU LAMPS
        /// </summary>
        db_PROP_ISUZU_4HK1X_T4F_EXH_FLUID_LAMP,

        /// <summary>
        /// ISUZU LAMPS
        /// </summary>
        db_PROP_ISUZU_4HK1X_T4F_DERATE_LAMP,

        /// <summary>
        /// ISUZU LAMPS
        /// </summary>
        db_PROP_ISUZU_4HK1X_T4F_NO_POWER_LAMP,

        /// <summary>
        /// ISUZU LAMPS
        /// </summary>
        db_PROP_ISUZU_4HK1X_T4F_INDUCMENT_LEVEL,

        /// <summary>
        /// Inhibit due to switch.
        /// </summary>
        db_SCRSC_INHIBIT_DUE_TO_SWITCH_SPN6918,

        /// <summary>
        /// System cleaning lamp
        /// </summary>
        db_SCRSC_SYSTEM_CLEANING_LAMP_SPN6915,

        /// <summary>
        /// System cleaning status.
        /// </summary>
        db_SCRSC_SYSTEM_CLEANING_STATUS_SPN6916,

        /// <summary>
        /// System cleaning forced.
        /// </summary>
        db_SCRSC_SYSTEM_CLEANING_FORCED_STATUS_SPN6934,

        /// <summary>
        /// SCR Tank Temp
        /// </summary>
        db_AT1T1I_SCR_TANK_TEMP_SPN65110,

        // MTU T4 Final CANbus Messaging
        db_PROP_MTU_DEF_LAMP_REQ,
        /// <summary>
        /// These members have no explicit values, so each one's number is its position in the list.
        /// </summary>
        db_PROP_MTU_BUZZER_LAMP_REQ,
        db_PROP_MTU_LIM_LAMP_REQ,
        db_PROP_MTU_CC_LIM_LAMP_REQ,
        db_PROP_MTU_DPF_ZONE_STATE,

        // New Daimler Prototype System
        db_DLCC1_ENGINE_PROTECT_LAMP,
        /// <summary>
        /// The DLCC1 lamp entries keep their order; reordering them changes the numbers they and
        /// every later member compile to.
        /// </summary>
        db_DLCC1_AMBER_WARNING_LAMP,
        db_DLCC1_RED_STOP_LAMP,
        db_DLCC1_OBD_MIL_LAMP,

        // New Scania System
        db_SCANIA_DLN2_SCR_LAMP,

        // GEN-732 Engine Vacuum support
        db_0136_AUX_VAC_PRESS,

        // ISUZU 4HK - 2 Aftertreatment lamps
        /// <summary>DPF Green lamp state</summary>
        db_PROP_ISUZU_4HK1X_T4F_DPF_GREEN_LAMP_STATE,
        /// <summary>DPF Amber lamp state</summary>
        db_PROP_ISUZU_4HK1X_T4F_DPF_AMBER_LAMP_STATE,
        /// <summary>DPF Buzzer state</summary>
        db_PROP_ISUZU_4HK1X_T4F_DPF_BUZZER_STATE,

        // Unit Firmware
        db_BOARD_FW_MAJOR,
        /// <summary>
        /// New identifiers go after this one, because inserting a member earlier renumbers every
        /// member that follows it.
        /// </summary>
        db_BOARD_FW_MINOR,
    }
}
