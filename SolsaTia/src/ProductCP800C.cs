/*
 * Builds the CP800C parameter table in one constructor. The constructor hands ProductId.CP800C to
 * Product and then makes a fixed run of ParameterAdd calls. Each call binds a ParameterId to a
 * group and to either a plain address and size or an event slot and field index, plus an optional
 * check object. Nothing is derived at run time: every address, size, slot and field index is a
 * literal on its own line. Plain entries use a six- or seven-argument form, the seventh being the
 * byte-order flag, while every event entry passes 4 and true ahead of its slot and field. Each
 * non-null check is a new instance created on that line, so no two parameters share a check
 * object.
 */
namespace SolsaTia
{
	/// <summary>
	/// Configuration map for the CP800C: every parameter its views (FactoryViews.CP800C.cs,
	/// SetupCP800C) read or write, with storage location, size, display group and check. The views
	/// read their parameter when they are built, so each id they name must be registered here.
	/// <para>
	/// 333 ids are also in the CP640C table and keep its storage exactly: group, address and
	/// size (or event slot and field index), read-only and byte-order flags. Where the CP640C attaches
	/// a CP640C check, the CP800C check of the same name (CP640CCP800CVerifiers.cs, CP800C.cs) is attached;
	/// CP850ForcedRegen and CP850_iT4_ManualControlVerify have no CP800C counterpart and are kept.
	/// </para>
	/// <para>
	/// The other 156 ids (NV_RTC_SCHEDULER_*, NV_TIMED_RUN_*, NV_CYCLE_TIME_*, TRANSDUCER_* set
	/// points and gain, GAUGE_TACHOMETER_FULLSCALE) have no storage anywhere in the tree. Their
	/// addresses, 2048 to 2658, are this project's own assignment, not taken from a device map:
	/// plain (non-event) BDT parameters at consecutive addresses in a block above every address the
	/// CP640C table uses (the highest is 2033), sized by how their views read and write them.
	/// </para>
	/// </summary>
	public class ProductCP800C : Product
	{
		/// <summary>
		/// The base constructor is given ProductId.CP800C, and every parameter below is then
		/// registered in order. Plain settings use (id, group, address, size, read-only, [byte
		/// order,] check); event settings use (id, group, 4, true, event slot, field index, check). A
		/// null check means the parameter has no condition attached.
		/// </summary>
		public ProductCP800C() :
			base(ProductId.CP800C)
		{
			// System flags, regional units and PIN keys, 2019 to 2031. The PIN keys take size 4 and
			// the other entries size 1.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_BUTTON_BEEP_ENABLE, ParameterGroupId.GROUP_SYSTEM, 2024, 1, false, null));
			// The calls are not in address order. 2024 and 2025 come first, the PIN keys at 2027
			// to 2029 follow, the regional units at 2021 to 2023 come after the J1939 clear flag
			// at 2031, and the language at 2019 comes last. Read the address arguments, not the
			// call order, to see how this block is laid out.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_IT4_DISPLAY_CONTROL_ENABLED, ParameterGroupId.GROUP_SYSTEM, 2025, 1, false, null));
			// The PIN enable flag is a one-byte setting with no check attached. Nothing in this
			// table ties it to the three key entries that follow.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_ENABLE, ParameterGroupId.GROUP_SYSTEM, 2026, 1, false, null));
			// The key entries use the six-argument form with no byte-order flag and a null check.
			// The table puts no condition on the key values themselves.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY, ParameterGroupId.GROUP_SYSTEM, 2027, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_SU_PIN_KEY, ParameterGroupId.GROUP_SYSTEM, 2028, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_ADMIN_PIN_KEY, ParameterGroupId.GROUP_SYSTEM, 2029, 4, false, null));
			// The clear-error-codes flag sits at 2031, in the system group. Address 2030 between
			// it and the admin key is THROTTLE_REQUEST_MINMAX_ENABLE, which is registered further
			// down with the gauge settings.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_CLEAR_ERROR_CODES, ParameterGroupId.GROUP_SYSTEM, 2031, 1, false, null));
			// Pressure, volume and temperature units go in GROUP_REGIONAL. The language at 2019
			// stays in GROUP_SYSTEM, so a view listing the regional group gets three entries, not
			// four.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_PRESSURE, ParameterGroupId.GROUP_REGIONAL, 2021, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_VOLUME, ParameterGroupId.GROUP_REGIONAL, 2022, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_TEMPERATURE, ParameterGroupId.GROUP_REGIONAL, 2023, 1, false, null));
			// With this line the system and regional entries cover 2019 and 2021 to 2031. No entry
			// in this table uses 2020 or 2018.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_LANGUAGE, ParameterGroupId.GROUP_SYSTEM, 2019, 1, false, null));
			// Gauge positions: four pages of four corners (UL, UR, LL, LR) at 2000 to 2015, each with
			// size 2, then the gauge options at 2016 and 2017 and the min/max throttle flag at 2030.
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_UL, ParameterGroupId.GROUP_LAYOUT, 2000, 2, false, false, null));
			// A layout address is 2000 + 4 × (page − 1) + corner, with UL = 0, UR = 1, LL = 2 and
			// LR = 3. For page 3, LL this gives 2000 + 8 + 2 = 2010, matching its line below.
			// Every layout entry passes false as the seventh, byte-order argument.
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_UR, ParameterGroupId.GROUP_LAYOUT, 2001, 2, false, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_LL, ParameterGroupId.GROUP_LAYOUT, 2002, 2, false, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_LR, ParameterGroupId.GROUP_LAYOUT, 2003, 2, false, false, null));
			// Page 2 starts at 2000 + 4 = 2004. Its four corners run 2004 to 2007 in the same UL,
			// UR, LL, LR order as page 1.
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_UL, ParameterGroupId.GROUP_LAYOUT, 2004, 2, false, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_UR, ParameterGroupId.GROUP_LAYOUT, 2005, 2, false, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_LL, ParameterGroupId.GROUP_LAYOUT, 2006, 2, false, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_LR, ParameterGroupId.GROUP_LAYOUT, 2007, 2, false, false, null));
			// Page 3 starts at 2000 + 8 = 2008 and ends with LR at 2011.
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_UL, ParameterGroupId.GROUP_LAYOUT, 2008, 2, false, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_UR, ParameterGroupId.GROUP_LAYOUT, 2009, 2, false, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_LL, ParameterGroupId.GROUP_LAYOUT, 2010, 2, false, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_LR, ParameterGroupId.GROUP_LAYOUT, 2011, 2, false, false, null));
			// Page 4 starts at 2000 + 12 = 2012. Its LR at 2015 is the last layout address,
			// directly below the adjust enable at 2016.
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_UL, ParameterGroupId.GROUP_LAYOUT, 2012, 2, false, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_UR, ParameterGroupId.GROUP_LAYOUT, 2013, 2, false, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_LL, ParameterGroupId.GROUP_LAYOUT, 2014, 2, false, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_LR, ParameterGroupId.GROUP_LAYOUT, 2015, 2, false, false, null));
			// The voltmeter full scale at 2017 is registered before the adjust enable at 2016. It
			// uses the six-argument form, unlike the layout entries above it. Its tachometer
			// counterpart is registered at 2658 at the end of the constructor, in the same
			// GROUP_LAYOUT.
			ParameterAdd(new Parameter(ParameterId.GAUGE_VOLTMETER_FULLSCALE, ParameterGroupId.GROUP_LAYOUT, 2017, 1, false, null));
			// The adjust enable is a one-byte GROUP_LAYOUT flag with no check. Nothing here makes
			// the layout entries depend on it.
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_ADJUST_ENABLE, ParameterGroupId.GROUP_LAYOUT, 2016, 1, false, null));
			// This throttle flag is placed in GROUP_SYSTEM at 2030, next to the other system
			// flags, rather than in GROUP_THROTTLING with the throttle settings. A view that
			// filters by group finds it among the system settings.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_MINMAX_ENABLE, ParameterGroupId.GROUP_SYSTEM, 2030, 1, false, null));
			// The engine template at 132. No view names it directly; ViewDropDownCPIOEngineTemplates
			// reads and writes it for the CP800C.
			ParameterAdd(new Parameter(ParameterId.ENGINE_TEMPLATE, ParameterGroupId.GROUP_ENGINE_TYPE, 132, 1, false, null));
			// J1939 addresses use the seven-argument form with its little-endian flag true; the
			// throttle source address and the display timeout use the six-argument form.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT, ParameterGroupId.GROUP_SYSTEM, 28, 1, false, true, null));
			// The J1939 addresses are config 27, product 28, cab 50 and interlock 60. All are one
			// byte with true as the byte-order argument. Config is registered last even though it
			// has the lowest address.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_CAB, ParameterGroupId.GROUP_SYSTEM, 50, 1, false, true, null));
			// The interlock address at 60 sits just above the regen throttle mode at 58 in the
			// address space, but it belongs to GROUP_SYSTEM, not GROUP_THROTTLING.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_INTERLOCK, ParameterGroupId.GROUP_SYSTEM, 60, 1, false, true, null));
			// The throttle source address uses the six-argument form, so it carries no byte-order
			// flag, unlike the four J1939 addresses around it. Its 45 falls between the rotary
			// increment at 44 and the switch safety at 46.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_SOURCE_ADDRESS, ParameterGroupId.GROUP_THROTTLING, 45, 1, false, null));
			// Config at 27 directly precedes product at 28. It is registered after the throttle
			// source line, which does not change where it is stored.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_CONFIG, ParameterGroupId.GROUP_SYSTEM, 27, 1, false, true, null));
			// The display timeout is two bytes at 76, between the autostart enable delay at 74 and
			// the restart attempts at 78. It uses the six-argument form with no byte-order flag,
			// unlike the throttle speeds below.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_DISPLAY_TIMEOUT, ParameterGroupId.GROUP_SYSTEM, 76, 2, false, null));
			// Throttle speeds use the seven-argument form with its little-endian flag false. The CP640C
			// registers THROTTLE_REQUEST_MIN_SPEED twice with the same storage; here it is registered once.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_MIN_SPEED, ParameterGroupId.GROUP_THROTTLING, 30, 2, false, false, null));
			// The speed addresses are min 30, max 32, idle 36, intermediate 38 and run 40, each
			// two bytes. Address 34 carries no entry in this table. Idle, intermediate and run are
			// registered in that order, and max comes after them.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_IDLE_SPEED, ParameterGroupId.GROUP_THROTTLING, 36, 2, false, false, null));
			// The intermediate speed sits at 38, between idle at 36 and run at 40. It uses the
			// same seven-argument, byte-order-false form as every other speed here.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_INTERMEDIATE_SPEED, ParameterGroupId.GROUP_THROTTLING, 38, 2, false, false, null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_RUN_SPEED, ParameterGroupId.GROUP_THROTTLING, 40, 2, false, false, null));
			// Max speed at 32 is registered after run speed even though it sits just above min
			// speed at 30.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_MAX_SPEED, ParameterGroupId.GROUP_THROTTLING, 32, 2, false, false, null));
			// Throttle switch settings, forced regen and regen throttle mode.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_SWITCH_TYPE, ParameterGroupId.GROUP_THROTTLING, 42, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_SWITCH_SPEED_INCREMENT, ParameterGroupId.GROUP_THROTTLING, 43, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_ROTARY_SPEED_INCREMENT, ParameterGroupId.GROUP_THROTTLING, 44, 1, false, null));
			// The switch safety at 46 is a one-byte flag. The speed threshold that follows is two
			// bytes at 48.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_SWITCH_SAFETY, ParameterGroupId.GROUP_THROTTLING, 46, 1, false, null));
			// The speed threshold is the only throttling setting besides the five request speeds
			// that uses the seven-argument form with false. The bump delay and speed change below
			// are also two bytes but use the six-argument form.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_SPEED_THRESHOLD, ParameterGroupId.GROUP_THROTTLING, 48, 2, false, false, null));
			// The bump delay at 54 is registered before the speed change at 52. Both are two-byte
			// six-argument entries with no check.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_SWITCH_BUMP_DELAY, ParameterGroupId.GROUP_THROTTLING, 54, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_SPEED_CHANGE_PER_SECOND, ParameterGroupId.GROUP_THROTTLING, 52, 2, false, null));
			// Forced regen is two bytes at 56 and regen throttle mode is one byte at 58. Together
			// they close the GROUP_THROTTLING addresses that run from 42 to 58.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_FORCED_REGEN, ParameterGroupId.GROUP_THROTTLING, 56, 2, false, new CP850ForcedRegen()));
			// The regen throttle mode takes a one-byte slot at 58 and carries its own check
			// instance. It is the last entry registered in GROUP_THROTTLING.
			ParameterAdd(new Parameter(ParameterId.REGEN_THROTTLE_MODE, ParameterGroupId.GROUP_THROTTLING, 58, 1, false, new CP850_iT4_ManualControlVerify()));
			// Auto-recharge: the enable flag has no check, the five settings after it are gated by
			// the CP800C auto-recharge check.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_AUTO_RECHARGE_ENABLED, ParameterGroupId.GROUP_SYSTEM, 118, 1, false, null));
			// The five gated settings are speed 120, time 122, low threshold 124, delay 128 and
			// next charge time 130, all two bytes. Each line builds its own
			// CP800CAutoRechargeEnabledVerify instance, and address 126 carries no entry in this
			// table.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_AUTO_RECHARGE_SPEED, ParameterGroupId.GROUP_SYSTEM, 120, 2, false, new CP800CAutoRechargeEnabledVerify()));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_AUTO_RECHARGE_TIME, ParameterGroupId.GROUP_SYSTEM, 122, 2, false, new CP800CAutoRechargeEnabledVerify()));
			// The low threshold at 124 is followed in the address space by the delay at 128, not
			// 126.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_AUTO_RECHARGE_LOW_THRS, ParameterGroupId.GROUP_SYSTEM, 124, 2, false, new CP800CAutoRechargeEnabledVerify()));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_AUTO_RECHARGE_DELAY, ParameterGroupId.GROUP_SYSTEM, 128, 2, false, new CP800CAutoRechargeEnabledVerify()));
			// The next charge time at 130 is the last auto-recharge address. The engine template
			// at 132 comes directly after it.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_AUTO_RECHARGE_NEXT_CHARGE_TIME, ParameterGroupId.GROUP_SYSTEM, 130, 2, false, new CP800CAutoRechargeEnabledVerify()));
			// Engine-at-speed trigger and disable thresholds.
			ParameterAdd(new Parameter(ParameterId.NV_ENGINE_AT_SPEED_TRIGGER, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 618, 4, false, null));
			// The low disable at 620 sits between the trigger at 618 and the high disable at 622.
			// All three are four-byte entries with no check.
			ParameterAdd(new Parameter(ParameterId.NV_ENGINE_AT_SPEED_LOW_DISABLE, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 620, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_ENGINE_AT_SPEED_HIGH_DISABLE, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 622, 4, false, null));
			// Autostart throttle profile, starter and transducer-selector settings.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_PROFILE_WARMUP_TIME, ParameterGroupId.GROUP_AUTOSTART, 66, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_PROFILE_RAMP_TO_INTERMEDIATE_TIME, ParameterGroupId.GROUP_AUTOSTART, 68, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_PROFILE_INTERMEDIATE_TIME, ParameterGroupId.GROUP_AUTOSTART, 70, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_PROFILE_RAMP_TO_RUN_TIME, ParameterGroupId.GROUP_AUTOSTART, 72, 2, false, null));
			// Ramp to idle is stored at 86, apart from the other profile times at 64 to 72, with
			// the starter settings between them.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_PROFILE_RAMP_TO_IDLE_TIME, ParameterGroupId.GROUP_AUTOSTART, 86, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_PROFILE_COOL_DOWN_TIME, ParameterGroupId.GROUP_AUTOSTART, 64, 2, false, null));
			// The prestart alarm at 628, the minimum starter time at 624 and the autostart disable
			// delay at 626 share the NV addresses 618 to 634 with the engine-at-speed thresholds,
			// self test and scaling info, though they belong to GROUP_AUTOSTART.
			ParameterAdd(new Parameter(ParameterId.NV_PRESTART_ALARM_DURATION, ParameterGroupId.GROUP_AUTOSTART, 628, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_MINIMUM_STARTER_ENGAGED_TIME, ParameterGroupId.GROUP_AUTOSTART, 624, 2, false, null));
			// The starter settings are restart attempts 78, on time 80, restart delay 82 and
			// dropout speed 84, all two bytes. The enable delay at 74 precedes them in the address
			// space.
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_STARTER_ON_TIME, ParameterGroupId.GROUP_AUTOSTART, 80, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_STARTER_DROPOUT_SPEED, ParameterGroupId.GROUP_AUTOSTART, 84, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_STARTER_RESTART_DELAY, ParameterGroupId.GROUP_AUTOSTART, 82, 2, false, null));
			// The restart attempts use two bytes at 78, the same size as the time settings around
			// them.
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_STARTER_RESTART_ATTEMPTS, ParameterGroupId.GROUP_AUTOSTART, 78, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_ENABLE_DELAY, ParameterGroupId.GROUP_AUTOSTART, 74, 2, false, null));
			// The disable delay is stored at 626 in the NV addresses, far from the enable delay at
			// 74, although the two are registered next to each other.
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_DISABLE_DELAY, ParameterGroupId.GROUP_AUTOSTART, 626, 2, false, null));
			// The three GALAXY entries take one byte each at 88, 102 and 110. The addresses
			// between them are not used by this table.
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_MODE_GALAXY, ParameterGroupId.GROUP_AUTOSTART, 88, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_FUNCTION_GALAXY, ParameterGroupId.GROUP_AUTOSTART, 102, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_METHOD_GALAXY, ParameterGroupId.GROUP_AUTOSTART, 110, 1, false, null));
			// The two transducer selectors are two bytes each. The start/stop input is at 182 and
			// throttle control at 180, registered in reverse address order.
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_TRANS_START_STOP_INPUT, ParameterGroupId.GROUP_AUTOSTART, 182, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_TRANS_THROTTLE_CONTROL, ParameterGroupId.GROUP_AUTOSTART, 180, 2, false, null));
			// Linear fuel sender limits, then the custom fuel and oil pressure tables: scaling info at
			// 634 (both tables), eleven IN/OUT pairs each. Only IN_0 of each table carries a check.
			ParameterAdd(new Parameter(ParameterId.SENDER_FUEL_RES_MAX, ParameterGroupId.GROUP_SENDER, 114, 2, false, new CP800CLinearFuelSenderSelected()));
			ParameterAdd(new Parameter(ParameterId.SENDER_FUEL_RES_MIN, ParameterGroupId.GROUP_SENDER, 116, 2, false, new CP800CLinearFuelSenderSelected()));
			// The odd spelling NV_FUEL_SACLING_INFO is the id's actual name and must be used as
			// written. It is a two-byte plain entry with no check.
			ParameterAdd(new Parameter(ParameterId.NV_FUEL_SACLING_INFO, ParameterGroupId.GROUP_SENDER, 634, 2, false, null));
			// Fuel table entry n has IN at 636 + 4n and OUT at 638 + 4n. For n = 7 this gives 664
			// and 666, and the last pair, n = 10, lands on 676 and 678. Only this IN_0 line
			// carries a CP800CCustomFuelSenderSelected instance.
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_IN_0, ParameterGroupId.GROUP_SENDER, 636, 4, false, new CP800CCustomFuelSenderSelected()));
			// Every OUT entry, like this one, is four bytes with a null check, so none of them
			// carries its own condition.
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_0, ParameterGroupId.GROUP_SENDER, 638, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_IN_1, ParameterGroupId.GROUP_SENDER, 640, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_1, ParameterGroupId.GROUP_SENDER, 642, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_IN_2, ParameterGroupId.GROUP_SENDER, 644, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_2, ParameterGroupId.GROUP_SENDER, 646, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_IN_3, ParameterGroupId.GROUP_SENDER, 648, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_3, ParameterGroupId.GROUP_SENDER, 650, 4, false, null));
			// Pair 4 follows the same rule: 636 + 16 = 652 for IN and 654 for OUT.
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_IN_4, ParameterGroupId.GROUP_SENDER, 652, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_4, ParameterGroupId.GROUP_SENDER, 654, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_IN_5, ParameterGroupId.GROUP_SENDER, 656, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_5, ParameterGroupId.GROUP_SENDER, 658, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_IN_6, ParameterGroupId.GROUP_SENDER, 660, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_6, ParameterGroupId.GROUP_SENDER, 662, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_IN_7, ParameterGroupId.GROUP_SENDER, 664, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_7, ParameterGroupId.GROUP_SENDER, 666, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_IN_8, ParameterGroupId.GROUP_SENDER, 668, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_8, ParameterGroupId.GROUP_SENDER, 670, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_IN_9, ParameterGroupId.GROUP_SENDER, 672, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_9, ParameterGroupId.GROUP_SENDER, 674, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_IN_10, ParameterGroupId.GROUP_SENDER, 676, 4, false, null));
			// OUT_10 at 678 is the last fuel-table address. The oil table begins at 680, directly
			// after it.
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_10, ParameterGroupId.GROUP_SENDER, 678, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_OIL_SACLING_INFO, ParameterGroupId.GROUP_SENDER, 634, 2, false, null));
			// Oil table entry n has IN at 680 + 4n and OUT at 682 + 4n. Entry 5 gives 700 and 702,
			// and entry 10 gives 720 and 722, the highest address among the sender settings. Only
			// IN_0 gets a CP800CCustomOilSenderSelected instance.
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_0, ParameterGroupId.GROUP_SENDER, 680, 4, false, new CP800CCustomOilSenderSelected()));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_0, ParameterGroupId.GROUP_SENDER, 682, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_1, ParameterGroupId.GROUP_SENDER, 684, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_1, ParameterGroupId.GROUP_SENDER, 686, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_2, ParameterGroupId.GROUP_SENDER, 688, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_2, ParameterGroupId.GROUP_SENDER, 690, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_3, ParameterGroupId.GROUP_SENDER, 692, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_3, ParameterGroupId.GROUP_SENDER, 694, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_4, ParameterGroupId.GROUP_SENDER, 696, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_4, ParameterGroupId.GROUP_SENDER, 698, 4, false, null));
			// Pair 5 of the oil table: 680 + 20 = 700 for IN, 702 for OUT.
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_5, ParameterGroupId.GROUP_SENDER, 700, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_5, ParameterGroupId.GROUP_SENDER, 702, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_6, ParameterGroupId.GROUP_SENDER, 704, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_6, ParameterGroupId.GROUP_SENDER, 706, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_7, ParameterGroupId.GROUP_SENDER, 708, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_7, ParameterGroupId.GROUP_SENDER, 710, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_8, ParameterGroupId.GROUP_SENDER, 712, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_8, ParameterGroupId.GROUP_SENDER, 714, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_9, ParameterGroupId.GROUP_SENDER, 716, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_9, ParameterGroupId.GROUP_SENDER, 718, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_10, ParameterGroupId.GROUP_SENDER, 720, 4, false, null));
			// OUT_10 at 722 closes the oil table. The next plain addresses registered are the CAN
			// and transducer settings further down.
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_10, ParameterGroupId.GROUP_SENDER, 722, 4, false, null));
			// Event settings: (id, group, 4, true, event slot, field index, check), slot and field as in
			// the CP640C. Only the fields the CP800C views use are registered.
			// Slot 0, EVENT_LOW_OIL_PRES_WRN_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 0, 2, new CP800CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_COMPARE_VALUE, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 0, 3, new CP800CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 0, 5, new CP800CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_ERROR_OPP, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 0, 8, new CP800CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 0, 10, new CP800CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_DISABLE_STATES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 0, 11, new CP800CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_INVALID_IS_EVENT, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 0, 12, new CP800CEventOilPreVerify()));
			// In every event slot in this table, field 13 (VALID_OPERATING_MODES) is registered
			// with a null check, even where all the other fields of the slot have one.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 0, 13, null));
			// Slot 1, EVENT_LOW_OIL_PRES_SHDW_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 1, 2, new CP800CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_COMPARE_VALUE, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 1, 3, new CP800CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_ERROR_OPP, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 1, 8, new CP800CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 1, 10, new CP800CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_DISABLE_STATES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 1, 11, new CP800CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_INVALID_IS_EVENT, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 1, 12, new CP800CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 1, 13, null));
			// Slot 2, EVENT_LOW_TEMP_WRN_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 2, 2, new CP800CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_COMPARE_VALUE, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 2, 3, new CP800CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 2, 5, new CP800CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_ERROR_OPP, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 2, 8, new CP800CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 2, 10, new CP800CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_DISABLE_STATES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 2, 11, new CP800CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_INVALID_IS_EVENT, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 2, 12, new CP800CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 2, 13, null));
			// Slot 3, EVENT_LOW_TEMP_SHDW_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 3, 2, new CP800CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_COMPARE_VALUE, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 3, 3, new CP800CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_ERROR_OPP, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 3, 8, new CP800CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 3, 10, new CP800CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_DISABLE_STATES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 3, 11, new CP800CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_INVALID_IS_EVENT, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 3, 12, new CP800CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 3, 13, null));
			// Slot 4, EVENT_HIGH_TEMP_WRN_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 4, 2, new CP800CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_COMPARE_VALUE, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 4, 3, new CP800CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 4, 5, new CP800CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_ERROR_OPP, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 4, 8, new CP800CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 4, 10, new CP800CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_DISABLE_STATES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 4, 11, new CP800CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_INVALID_IS_EVENT, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 4, 12, new CP800CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 4, 13, null));
			// Slot 5, EVENT_HIGH_TEMP_SHDW_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 5, 2, new CP800CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_COMPARE_VALUE, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 5, 3, new CP800CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_ERROR_OPP, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 5, 8, new CP800CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 5, 10, new CP800CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_DISABLE_STATES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 5, 11, new CP800CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_INVALID_IS_EVENT, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 5, 12, new CP800CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 5, 13, null));
			// Slot 6, EVENT_LOW_FUEL_WRN_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 6, 2, new CP800CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_COMPARE_VALUE, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 6, 3, new CP800CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 6, 5, new CP800CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_ERROR_OPP, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 6, 8, new CP800CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 6, 10, new CP800CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_DISABLE_STATES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 6, 11, new CP800CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_INVALID_IS_EVENT, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 6, 12, new CP800CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 6, 13, null));
			// Slot 7, EVENT_LOW_FUEL_SHDW_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 7, 2, new CP800CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_COMPARE_VALUE, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 7, 3, new CP800CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 7, 5, new CP800CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_ERROR_OPP, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 7, 8, new CP800CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 7, 10, new CP800CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_INVALID_IS_EVENT, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 7, 12, new CP800CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 7, 13, null));
			// Slot 8, EVENT_LOW_BATT_WRN_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 8, 2, new CP800CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_COMPARE_VALUE, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 8, 3, new CP800CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 8, 5, new CP800CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_ERROR_OPP, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 8, 8, new CP800CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 8, 10, new CP800CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_DISABLE_STATES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 8, 11, new CP800CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_INVALID_IS_EVENT, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 8, 12, new CP800CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 8, 13, null));
			// Slot 9, EVENT_HIGH_BATT_WRN_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 9, 2, new CP800CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_COMPARE_VALUE, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 9, 3, new CP800CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 9, 5, new CP800CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_ERROR_OPP, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 9, 8, new CP800CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 9, 10, new CP800CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_DISABLE_STATES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 9, 11, new CP800CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_INVALID_IS_EVENT, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 9, 12, new CP800CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 9, 13, null));
			// Slot 10, EVENT_HIGH_SPEED_SHDW_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 10, 2, new CP800COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_COMPARE_VALUE, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 10, 3, new CP800COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_ERROR_OPP, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 10, 8, new CP800COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 10, 10, new CP800COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_DISABLE_STATES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 10, 11, new CP800COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_INVALID_IS_EVENT, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 10, 12, new CP800COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_PARAMS, 4, true, 10, 13, null));
			// Slot 11, EVENT_LOW_TRANS_1_WRN_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 11, 2, new CP800CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_COMPARE_VALUE, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 11, 3, new CP800CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 11, 5, new CP800CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_ERROR_OPP, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 11, 8, new CP800CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 11, 10, new CP800CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_DISABLE_STATES, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 11, 11, new CP800CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_INVALID_IS_EVENT, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 11, 12, new CP800CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 11, 13, null));
			// Slot 12, EVENT_LOW_TRANS_1_SHDW_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 12, 2, new CP800CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_COMPARE_VALUE, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 12, 3, new CP800CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_ERROR_OPP, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 12, 8, new CP800CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 12, 10, new CP800CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_DISABLE_STATES, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 12, 11, new CP800CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_INVALID_IS_EVENT, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 12, 12, new CP800CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 12, 13, null));
			// Slot 13, EVENT_HIGH_TRANS_1_WRN_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 13, 2, new CP800CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_COMPARE_VALUE, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 13, 3, new CP800CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 13, 5, new CP800CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_ERROR_OPP, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 13, 8, new CP800CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 13, 10, new CP800CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_DISABLE_STATES, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 13, 11, new CP800CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_INVALID_IS_EVENT, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 13, 12, new CP800CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 13, 13, null));
			// Slot 14, EVENT_HIGH_TRANS_1_SHDW_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 14, 2, new CP800CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_COMPARE_VALUE, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 14, 3, new CP800CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_ERROR_OPP, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 14, 8, new CP800CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 14, 10, new CP800CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_DISABLE_STATES, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 14, 11, new CP800CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_INVALID_IS_EVENT, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 14, 12, new CP800CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 14, 13, null));
			// Slot 35, EVENT_AUTOSTART_ALARM_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 35, 2, null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 35, 5, null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 35, 13, null));
			// Slot 36, EVENT_ALARM_ALARM_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 36, 2, null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 36, 5, null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 36, 13, null));
			// Slot 37, EVENT_WARNING_ALARM_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 37, 2, null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 37, 5, null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 37, 13, null));
			// Slot 46, EVENT_ALARM_OUTPUT_0_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_INPUT_SIGNAL, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 46, 0, new CP800CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 46, 2, new CP800CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 46, 5, new CP800CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 46, 10, new CP800CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_DISABLE_STATES, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 46, 11, new CP800CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 46, 13, null));
			// Slot 53, EVENT_AUX_OUT_LS_OUTPUT_6_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_INPUT_SIGNAL, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 53, 0, new CP800CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 53, 2, new CP800CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 53, 5, new CP800CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 53, 10, new CP800CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_DISABLE_STATES, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 53, 11, new CP800CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 53, 13, null));
			// Slot 64, EVENT_AUX_IN_COOLANT_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 64, 2, new CP800CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_COMPARE_VALUE, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 64, 3, new CP800CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 64, 5, new CP800CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_ERROR_OPP, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 64, 8, new CP800CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 64, 10, new CP800CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_DISABLE_STATES, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 64, 11, new CP800CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_VALID_OPERATING_MODES, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 64, 13, null));
			// Fields 18 (LED_SELECT) and 19 (FLASH_RATE) appear only in slots 64 to 68. They are
			// registered after the unchecked field 13.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_LED_SELECT, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 64, 18, new CP800CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_FLASH_RATE, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 64, 19, new CP800CAuxInputCoolant()));
			// Slot 65, EVENT_AUX_IN_OIL_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 65, 2, new CP800CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_COMPARE_VALUE, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 65, 3, new CP800CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 65, 5, new CP800CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_ERROR_OPP, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 65, 8, new CP800CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 65, 10, new CP800CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_DISABLE_STATES, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 65, 11, new CP800CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_VALID_OPERATING_MODES, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 65, 13, null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_LED_SELECT, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 65, 18, new CP800CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_FLASH_RATE, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 65, 19, new CP800CAuxInputOilPress()));
			// Slot 66, EVENT_AUX_IN_FUEL_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 66, 2, new CP800CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_COMPARE_VALUE, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 66, 3, new CP800CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 66, 5, new CP800CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_ERROR_OPP, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 66, 8, new CP800CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 66, 10, new CP800CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_DISABLE_STATES, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 66, 11, new CP800CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_VALID_OPERATING_MODES, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 66, 13, null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_LED_SELECT, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 66, 18, new CP800CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_FLASH_RATE, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 66, 19, new CP800CAuxInputFuel()));
			// Slot 67, EVENT_AUX_IN_1_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 67, 2, new CP800CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_COMPARE_VALUE, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 67, 3, new CP800CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 67, 5, new CP800CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_ERROR_OPP, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 67, 8, new CP800CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 67, 10, new CP800CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_DISABLE_STATES, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 67, 11, new CP800CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_VALID_OPERATING_MODES, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 67, 13, null));
			// SPN and FMI sit at field indices 15 and 16, between the operating modes at 13 and
			// the LED select at 18.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_SPN, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 67, 15, new CP800CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_FMI, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 67, 16, new CP800CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_LED_SELECT, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 67, 18, new CP800CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_FLASH_RATE, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 67, 19, new CP800CAux1Input()));
			// Slot 68, EVENT_AUX_IN_2_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 68, 2, new CP800CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_COMPARE_VALUE, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 68, 3, new CP800CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 68, 5, new CP800CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_ERROR_OPP, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 68, 8, new CP800CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_ENGINE_RUN_IGNORE_DELAY, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 68, 10, new CP800CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_DISABLE_STATES, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 68, 11, new CP800CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_VALID_OPERATING_MODES, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 68, 13, null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_SPN, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 68, 15, new CP800CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_FMI, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 68, 16, new CP800CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_LED_SELECT, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 68, 18, new CP800CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_FLASH_RATE, ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP, 4, true, 68, 19, new CP800CAux2Input()));
			// Slot 76, EVENT_VISUAL_AUTOSTART_ALARM_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 76, 2, null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 76, 5, null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_EXTRN_IN, 4, true, 76, 13, null));
			// Slot 77, EVENT_VISUAL_ALARM_ALARM_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 77, 2, null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 77, 5, null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 77, 13, null));
			// Slot 78, EVENT_VISUAL_WARNING_ALARM_*.
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_ENABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 78, 2, null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_DISABLE_DEBOUNCE_TIME, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 78, 5, null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_VALID_OPERATING_MODES, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 4, true, 78, 13, null));
			// CAN termination, self test, transducer 1 setup and the data-source selectors.
			ParameterAdd(new Parameter(ParameterId.CANBUS_TERM_RES_ENABLED, ParameterGroupId.GROUP_SYSTEM, 192, 1, false, null));
			// Self-test duration at 630 and output at 632 are two bytes each in
			// GROUP_EVENT_EXTRN_OUT. They sit just below the scaling info at 634.
			ParameterAdd(new Parameter(ParameterId.NV_PRESTART_OUTPUT_SELF_TEST, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 632, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_SELF_TEST_DURATION, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 630, 2, false, null));
			// Transducer 1 uses 194 (4 mA), 196 (20 mA), 198 (setup units), 200 (display units)
			// and 202 and 204 (name halves), each four bytes. Only the two units entries carry a
			// check, each its own CP800CTransducerSetupUnits1Verify instance.
			ParameterAdd(new Parameter(ParameterId.TRANSUDCER_1_4mA_VALUE, ParameterGroupId.GROUP_INPUT_SETUP, 194, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.TRANSUDCER_1_20mA_VALUE, ParameterGroupId.GROUP_INPUT_SETUP, 196, 4, false, null));
			// Setup units and display units each build their own instance of the same check class.
			ParameterAdd(new Parameter(ParameterId.TRANSUDCER_1_SETUP_UNITS, ParameterGroupId.GROUP_INPUT_SETUP, 198, 4, false, new CP800CTransducerSetupUnits1Verify()));
			ParameterAdd(new Parameter(ParameterId.TRANSUDCER_1_DISPLAY_UNITS, ParameterGroupId.GROUP_INPUT_SETUP, 200, 4, false, new CP800CTransducerSetupUnits1Verify()));
			// This id is spelled TRANSDUCER_1 while its neighbours are spelled TRANSUDCER_1. They
			// are separate ParameterId members and must be used exactly as written. Its address,
			// 266, is set apart from the 194 to 204 run.
			ParameterAdd(new Parameter(ParameterId.TRANSDUCER_1_ZERO_OFFSET, ParameterGroupId.GROUP_INPUT_SETUP, 266, 4, false, null));
			// The name is split into LSTR at 202 and RSTR at 204. Both are four-byte unchecked
			// entries.
			ParameterAdd(new Parameter(ParameterId.TRANSUDCER_1_NAME_LSTR, ParameterGroupId.GROUP_INPUT_SETUP, 202, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.TRANSUDCER_1_NAME_RSTR, ParameterGroupId.GROUP_INPUT_SETUP, 204, 4, false, null));
			// The four data-source selectors take one byte each at consecutive addresses 772 to
			// 775: tach, hours, coolant temperature, then oil pressure.
			ParameterAdd(new Parameter(ParameterId.NV_ENGINE_TACH_DATA_SOURCE, ParameterGroupId.GROUP_SYSTEM, 772, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_ENGINE_HOURS_DATA_SOURCE, ParameterGroupId.GROUP_SYSTEM, 773, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_ENGINE_COOLANT_TEMP_DATA_SOURCE, ParameterGroupId.GROUP_SYSTEM, 774, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_ENGINE_OIL_PRESSURE_DATA_SOURCE, ParameterGroupId.GROUP_SYSTEM, 775, 1, false, null));
			// Ids with no storage anywhere in the tree. The addresses from 2048 on are this
			// project's own assignment (see the class comment): plain BDT parameters at consecutive
			// addresses, grouped by the group of their views, larger entries first within a group so
			// that each starts on a multiple of its size. Sizes follow how the views read and write
			// them.
			// GROUP_AUTOSTART, size 4: RTC scheduler mode and slots A to P (seven day flags, start and
			// end time in minutes since midnight), timed run and cycle time (UInt32 in their views).
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_MODE, ParameterGroupId.GROUP_AUTOSTART, 2048, 4, false, null));
			// Slot A runs from 2052 (SUN) to 2084 (END_TIME). Its last entry covers 2084 to 2087,
			// so slot B starts at 2088.
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_A_SUN, ParameterGroupId.GROUP_AUTOSTART, 2052, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_A_MON, ParameterGroupId.GROUP_AUTOSTART, 2056, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_A_TUE, ParameterGroupId.GROUP_AUTOSTART, 2060, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_A_WED, ParameterGroupId.GROUP_AUTOSTART, 2064, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_A_THURS, ParameterGroupId.GROUP_AUTOSTART, 2068, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_A_FRI, ParameterGroupId.GROUP_AUTOSTART, 2072, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_A_SAT, ParameterGroupId.GROUP_AUTOSTART, 2076, 4, false, null));
			// Within a slot, START_TIME is at slot start + 28 and END_TIME at slot start + 32. For
			// slot A that is 2080 and 2084.
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_A_START_TIME, ParameterGroupId.GROUP_AUTOSTART, 2080, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_A_END_TIME, ParameterGroupId.GROUP_AUTOSTART, 2084, 4, false, null));
			// Slot B starts at 2052 + 36 = 2088, with START_TIME at 2116 and END_TIME at 2120.
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_B_SUN, ParameterGroupId.GROUP_AUTOSTART, 2088, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_B_MON, ParameterGroupId.GROUP_AUTOSTART, 2092, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_B_TUE, ParameterGroupId.GROUP_AUTOSTART, 2096, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_B_WED, ParameterGroupId.GROUP_AUTOSTART, 2100, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_B_THURS, ParameterGroupId.GROUP_AUTOSTART, 2104, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_B_FRI, ParameterGroupId.GROUP_AUTOSTART, 2108, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_B_SAT, ParameterGroupId.GROUP_AUTOSTART, 2112, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_B_START_TIME, ParameterGroupId.GROUP_AUTOSTART, 2116, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_B_END_TIME, ParameterGroupId.GROUP_AUTOSTART, 2120, 4, false, null));
			// Slot C starts at 2052 + 72 = 2124, with START_TIME at 2152 and END_TIME at 2156.
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_C_SUN, ParameterGroupId.GROUP_AUTOSTART, 2124, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_C_MON, ParameterGroupId.GROUP_AUTOSTART, 2128, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_C_TUE, ParameterGroupId.GROUP_AUTOSTART, 2132, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_C_WED, ParameterGroupId.GROUP_AUTOSTART, 2136, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_C_THURS, ParameterGroupId.GROUP_AUTOSTART, 2140, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_C_FRI, ParameterGroupId.GROUP_AUTOSTART, 2144, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_C_SAT, ParameterGroupId.GROUP_AUTOSTART, 2148, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_C_START_TIME, ParameterGroupId.GROUP_AUTOSTART, 2152, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_C_END_TIME, ParameterGroupId.GROUP_AUTOSTART, 2156, 4, false, null));
			// Slot D starts at 2052 + 108 = 2160, with START_TIME at 2188 and END_TIME at 2192.
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_D_SUN, ParameterGroupId.GROUP_AUTOSTART, 2160, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_D_MON, ParameterGroupId.GROUP_AUTOSTART, 2164, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_D_TUE, ParameterGroupId.GROUP_AUTOSTART, 2168, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_D_WED, ParameterGroupId.GROUP_AUTOSTART, 2172, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_D_THURS, ParameterGroupId.GROUP_AUTOSTART, 2176, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_D_FRI, ParameterGroupId.GROUP_AUTOSTART, 2180, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_D_SAT, ParameterGroupId.GROUP_AUTOSTART, 2184, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_D_START_TIME, ParameterGroupId.GROUP_AUTOSTART, 2188, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_D_END_TIME, ParameterGroupId.GROUP_AUTOSTART, 2192, 4, false, null));
			// Slot E starts at 2052 + 144 = 2196, with START_TIME at 2224 and END_TIME at 2228.
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_E_SUN, ParameterGroupId.GROUP_AUTOSTART, 2196, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_E_MON, ParameterGroupId.GROUP_AUTOSTART, 2200, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_E_TUE, ParameterGroupId.GROUP_AUTOSTART, 2204, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_E_WED, ParameterGroupId.GROUP_AUTOSTART, 2208, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_E_THURS, ParameterGroupId.GROUP_AUTOSTART, 2212, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_E_FRI, ParameterGroupId.GROUP_AUTOSTART, 2216, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_E_SAT, ParameterGroupId.GROUP_AUTOSTART, 2220, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_E_START_TIME, ParameterGroupId.GROUP_AUTOSTART, 2224, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_E_END_TIME, ParameterGroupId.GROUP_AUTOSTART, 2228, 4, false, null));
			// Slot F starts at 2052 + 180 = 2232, with START_TIME at 2260 and END_TIME at 2264.
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_F_SUN, ParameterGroupId.GROUP_AUTOSTART, 2232, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_F_MON, ParameterGroupId.GROUP_AUTOSTART, 2236, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_F_TUE, ParameterGroupId.GROUP_AUTOSTART, 2240, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_F_WED, ParameterGroupId.GROUP_AUTOSTART, 2244, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_F_THURS, ParameterGroupId.GROUP_AUTOSTART, 2248, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_F_FRI, ParameterGroupId.GROUP_AUTOSTART, 2252, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_F_SAT, ParameterGroupId.GROUP_AUTOSTART, 2256, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_F_START_TIME, ParameterGroupId.GROUP_AUTOSTART, 2260, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_F_END_TIME, ParameterGroupId.GROUP_AUTOSTART, 2264, 4, false, null));
			// Slot G starts at 2052 + 216 = 2268, with START_TIME at 2296 and END_TIME at 2300.
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_G_SUN, ParameterGroupId.GROUP_AUTOSTART, 2268, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_G_MON, ParameterGroupId.GROUP_AUTOSTART, 2272, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_G_TUE, ParameterGroupId.GROUP_AUTOSTART, 2276, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_G_WED, ParameterGroupId.GROUP_AUTOSTART, 2280, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_G_THURS, ParameterGroupId.GROUP_AUTOSTART, 2284, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_G_FRI, ParameterGroupId.GROUP_AUTOSTART, 2288, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_G_SAT, ParameterGroupId.GROUP_AUTOSTART, 2292, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_G_START_TIME, ParameterGroupId.GROUP_AUTOSTART, 2296, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_G_END_TIME, ParameterGroupId.GROUP_AUTOSTART, 2300, 4, false, null));
			// Slot H starts at 2052 + 252 = 2304, with START_TIME at 2332 and END_TIME at 2336.
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_H_SUN, ParameterGroupId.GROUP_AUTOSTART, 2304, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_H_MON, ParameterGroupId.GROUP_AUTOSTART, 2308, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_H_TUE, ParameterGroupId.GROUP_AUTOSTART, 2312, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_H_WED, ParameterGroupId.GROUP_AUTOSTART, 2316, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_H_THURS, ParameterGroupId.GROUP_AUTOSTART, 2320, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_H_FRI, ParameterGroupId.GROUP_AUTOSTART, 2324, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_H_SAT, ParameterGroupId.GROUP_AUTOSTART, 2328, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_H_START_TIME, ParameterGroupId.GROUP_AUTOSTART, 2332, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_H_END_TIME, ParameterGroupId.GROUP_AUTOSTART, 2336, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_I_SUN, ParameterGroupId.GROUP_AUTOSTART, 2340, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_I_MON, ParameterGroupId.GROUP_AUTOSTART, 2344, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_I_TUE, ParameterGroupId.GROUP_AUTOSTART, 2348, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_I_WED, ParameterGroupId.GROUP_AUTOSTART, 2352, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_I_THURS, ParameterGroupId.GROUP_AUTOSTART, 2356, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_I_FRI, ParameterGroupId.GROUP_AUTOSTART, 2360, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_I_SAT, ParameterGroupId.GROUP_AUTOSTART, 2364, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_I_START_TIME, ParameterGroupId.GROUP_AUTOSTART, 2368, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_I_END_TIME, ParameterGroupId.GROUP_AUTOSTART, 2372, 4, false, null));
			// Slot J starts at 2052 + 324 = 2376, with START_TIME at 2404 and END_TIME at 2408.
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_J_SUN, ParameterGroupId.GROUP_AUTOSTART, 2376, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_J_MON, ParameterGroupId.GROUP_AUTOSTART, 2380, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_J_TUE, ParameterGroupId.GROUP_AUTOSTART, 2384, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_J_WED, ParameterGroupId.GROUP_AUTOSTART, 2388, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_J_THURS, ParameterGroupId.GROUP_AUTOSTART, 2392, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_J_FRI, ParameterGroupId.GROUP_AUTOSTART, 2396, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_J_SAT, ParameterGroupId.GROUP_AUTOSTART, 2400, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_J_START_TIME, ParameterGroupId.GROUP_AUTOSTART, 2404, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_J_END_TIME, ParameterGroupId.GROUP_AUTOSTART, 2408, 4, false, null));
			// Slot K starts at 2052 + 360 = 2412, with START_TIME at 2440 and END_TIME at 2444.
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_K_SUN, ParameterGroupId.GROUP_AUTOSTART, 2412, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_K_MON, ParameterGroupId.GROUP_AUTOSTART, 2416, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_K_TUE, ParameterGroupId.GROUP_AUTOSTART, 2420, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_K_WED, ParameterGroupId.GROUP_AUTOSTART, 2424, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_K_THURS, ParameterGroupId.GROUP_AUTOSTART, 2428, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_K_FRI, ParameterGroupId.GROUP_AUTOSTART, 2432, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_K_SAT, ParameterGroupId.GROUP_AUTOSTART, 2436, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_K_START_TIME, ParameterGroupId.GROUP_AUTOSTART, 2440, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_K_END_TIME, ParameterGroupId.GROUP_AUTOSTART, 2444, 4, false, null));
			// Slot L starts at 2052 + 396 = 2448, with START_TIME at 2476 and END_TIME at 2480.
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_L_SUN, ParameterGroupId.GROUP_AUTOSTART, 2448, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_L_MON, ParameterGroupId.GROUP_AUTOSTART, 2452, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_L_TUE, ParameterGroupId.GROUP_AUTOSTART, 2456, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_L_WED, ParameterGroupId.GROUP_AUTOSTART, 2460, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_L_THURS, ParameterGroupId.GROUP_AUTOSTART, 2464, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_L_FRI, ParameterGroupId.GROUP_AUTOSTART, 2468, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_L_SAT, ParameterGroupId.GROUP_AUTOSTART, 2472, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_L_START_TIME, ParameterGroupId.GROUP_AUTOSTART, 2476, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_L_END_TIME, ParameterGroupId.GROUP_AUTOSTART, 2480, 4, false, null));
			// Slot M starts at 2052 + 432 = 2484, with START_TIME at 2512 and END_TIME at 2516.
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_M_SUN, ParameterGroupId.GROUP_AUTOSTART, 2484, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_M_MON, ParameterGroupId.GROUP_AUTOSTART, 2488, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_M_TUE, ParameterGroupId.GROUP_AUTOSTART, 2492, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_M_WED, ParameterGroupId.GROUP_AUTOSTART, 2496, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_M_THURS, ParameterGroupId.GROUP_AUTOSTART, 2500, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_M_FRI, ParameterGroupId.GROUP_AUTOSTART, 2504, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_M_SAT, ParameterGroupId.GROUP_AUTOSTART, 2508, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_M_START_TIME, ParameterGroupId.GROUP_AUTOSTART, 2512, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_M_END_TIME, ParameterGroupId.GROUP_AUTOSTART, 2516, 4, false, null));
			// Slot N starts at 2052 + 468 = 2520, with START_TIME at 2548 and END_TIME at 2552.
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_N_SUN, ParameterGroupId.GROUP_AUTOSTART, 2520, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_N_MON, ParameterGroupId.GROUP_AUTOSTART, 2524, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_N_TUE, ParameterGroupId.GROUP_AUTOSTART, 2528, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_N_WED, ParameterGroupId.GROUP_AUTOSTART, 2532, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_N_THURS, ParameterGroupId.GROUP_AUTOSTART, 2536, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_N_FRI, ParameterGroupId.GROUP_AUTOSTART, 2540, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_N_SAT, ParameterGroupId.GROUP_AUTOSTART, 2544, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_N_START_TIME, ParameterGroupId.GROUP_AUTOSTART, 2548, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_N_END_TIME, ParameterGroupId.GROUP_AUTOSTART, 2552, 4, false, null));
			// Slot O starts at 2052 + 504 = 2556, with START_TIME at 2584 and END_TIME at 2588.
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_O_SUN, ParameterGroupId.GROUP_AUTOSTART, 2556, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_O_MON, ParameterGroupId.GROUP_AUTOSTART, 2560, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_O_TUE, ParameterGroupId.GROUP_AUTOSTART, 2564, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_O_WED, ParameterGroupId.GROUP_AUTOSTART, 2568, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_O_THURS, ParameterGroupId.GROUP_AUTOSTART, 2572, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_O_FRI, ParameterGroupId.GROUP_AUTOSTART, 2576, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_O_SAT, ParameterGroupId.GROUP_AUTOSTART, 2580, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_O_START_TIME, ParameterGroupId.GROUP_AUTOSTART, 2584, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_O_END_TIME, ParameterGroupId.GROUP_AUTOSTART, 2588, 4, false, null));
			// Slot P, the sixteenth, starts at 2052 + 540 = 2592. Its END_TIME at 2624 covers up
			// to 2627, where the scheduler block ends.
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_P_SUN, ParameterGroupId.GROUP_AUTOSTART, 2592, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_P_MON, ParameterGroupId.GROUP_AUTOSTART, 2596, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_P_TUE, ParameterGroupId.GROUP_AUTOSTART, 2600, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_P_WED, ParameterGroupId.GROUP_AUTOSTART, 2604, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_P_THURS, ParameterGroupId.GROUP_AUTOSTART, 2608, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_P_FRI, ParameterGroupId.GROUP_AUTOSTART, 2612, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_P_SAT, ParameterGroupId.GROUP_AUTOSTART, 2616, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_P_START_TIME, ParameterGroupId.GROUP_AUTOSTART, 2620, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_RTC_SCHEDULER_P_END_TIME, ParameterGroupId.GROUP_AUTOSTART, 2624, 4, false, null));
			// The timed-run entries start at 2052 + 16 × 36 = 2628, right after slot P. The
			// default time and switch increment take 2628 and 2632.
			ParameterAdd(new Parameter(ParameterId.NV_TIMED_RUN_DEFAULT_TIME_MINS, ParameterGroupId.GROUP_AUTOSTART, 2628, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_TIMED_RUN_SWITCH_INC_MINS, ParameterGroupId.GROUP_AUTOSTART, 2632, 4, false, null));
			// The cycle-time default state, run duration and stop duration take 2636, 2640 and
			// 2644. The last four-byte entry ends at 2647.
			ParameterAdd(new Parameter(ParameterId.NV_CYCLE_TIME_DEFAULT_STATE, ParameterGroupId.GROUP_AUTOSTART, 2636, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CYCLE_TIME_RUN_DURATION, ParameterGroupId.GROUP_AUTOSTART, 2640, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CYCLE_TIME_STOP_DURATION, ParameterGroupId.GROUP_AUTOSTART, 2644, 4, false, null));
			// GROUP_AUTOSTART, size 2: transducer set points and dead band (tenths of a percent of
			// the span) and the throttle gain (0 to 65535).
			ParameterAdd(new Parameter(ParameterId.TRANSDUCER_ENABLE_SETPOINT, ParameterGroupId.GROUP_AUTOSTART, 2648, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.TRANSDUCER_DISABLE_SETPOINT, ParameterGroupId.GROUP_AUTOSTART, 2650, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.TRANSDUCER_MAINTAIN_TARGET, ParameterGroupId.GROUP_AUTOSTART, 2652, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.TRANSDUCER_THROTTLE_GAIN, ParameterGroupId.GROUP_AUTOSTART, 2654, 2, false, null));
			// The dead band at 2656 ends at 2657. The one-byte tachometer full scale then takes
			// 2658, the highest address in this table. The new block holds 1 + 144 + 5 + 5 + 1 =
			// 156 entries.
			ParameterAdd(new Parameter(ParameterId.TRANSDUCER_DEAD_BAND, ParameterGroupId.GROUP_AUTOSTART, 2656, 2, false, null));
			// GROUP_LAYOUT, size 1: tachometer full scale (byte codes 0 to 9).
			ParameterAdd(new Parameter(ParameterId.GAUGE_TACHOMETER_FULLSCALE, ParameterGroupId.GROUP_LAYOUT, 2658, 1, false, null));
		}
	}
}
