
/*
 * Builds the CP640C product's catalogue of settings. The constructor passes ProductId.CP640C to
 * the Product base, then registers close to nine hundred Parameter entries, one per line, through
 * the inherited ParameterAdd. Each entry pairs a ParameterId with a ParameterGroupId, then gives
 * either a number and a count or, for event entries, the fixed values 4 and true followed by a
 * block number and a field index from 0 to 19. The last argument is null or a newly created object
 * of a product-specific class, so no two entries share such an object. The class keeps no state of
 * its own, and every entry is registered by the time the constructor returns.
 */
namespace SolsaTia
{
	/// <summary>
	/// Adds no fields, properties or methods. What it contributes is the exact list of entries its
	/// constructor registers, so changing what this product exposes means editing that list.
	/// </summary>
	public class ProductCP640C : Product
	{
		/// <summary>
		/// C# runs the base Product constructor with ProductId.CP640C before the body, so the
		/// product identity is in place before any ParameterAdd call. The body is one straight
		/// sequence of calls with no branches, loops or shared locals, and each call builds a fresh
		/// Parameter inline. If a Parameter constructor or ParameterAdd throws, construction stops
		/// partway and the caller gets no object.
		/// </summary>
		public ProductCP640C() : 
			base(ProductId.CP640C)
		{
			// This first run uses the six-argument form: id, group, a number, a count, false and
			// null. The system numbers here fall between 2019 and 2033 but are not written in
			// numeric order (2024, 2025, 2033, 2032, 2026 and so on). Anyone choosing a number for
			// a new entry must search the whole constructor, not just the neighbouring lines.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_BUTTON_BEEP_ENABLE,ParameterGroupId.GROUP_SYSTEM,2024,1,false,null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_IT4_DISPLAY_CONTROL_ENABLED,ParameterGroupId.GROUP_SYSTEM,2025,1,false,null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_SPN_VERSION,ParameterGroupId.GROUP_SYSTEM,2033,1,false,null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_ALARM_FILTER,ParameterGroupId.GROUP_SYSTEM,2032,1,false,null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_ENABLE,ParameterGroupId.GROUP_SYSTEM,2026,1,false,null));
			// This line and the next two are the only entries in the 20xx system run with a count
			// of 4. Their numbers 2027, 2028 and 2029 follow on directly from 2026, used by the
			// enable entry just above.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY,ParameterGroupId.GROUP_SYSTEM,2027,4,false,null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_SU_PIN_KEY,ParameterGroupId.GROUP_SYSTEM,2028,4,false,null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_ADMIN_PIN_KEY,ParameterGroupId.GROUP_SYSTEM,2029,4,false,null));
			// Takes 2031, the number between 2030 (THROTTLE_REQUEST_MINMAX_ENABLE, further down)
			// and 2032 (the J1939 alarm filter above). With this line, 2024 through 2033 are all
			// taken by entries in this constructor.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_CLEAR_ERROR_CODES,ParameterGroupId.GROUP_SYSTEM,2031,1,false,null));
			// These three regional unit entries pass GROUP_REGIONAL. The regional language entry
			// after them passes GROUP_SYSTEM even though its id has the same REGIONAL prefix, so
			// the group is set only by the explicit argument and never by the id name. In this
			// list 2019 and 2021 to 2023 are used, while 2018 and 2020 are not.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_PRESSURE,ParameterGroupId.GROUP_REGIONAL,2021,1,false,null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_VOLUME,ParameterGroupId.GROUP_REGIONAL,2022,1,false,null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_TEMPERATURE,ParameterGroupId.GROUP_REGIONAL,2023,1,false,null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_LANGUAGE,ParameterGroupId.GROUP_SYSTEM,2019,1,false,null));
			// The seven-argument form starts here: an extra boolean comes between the false flag
			// and the last argument. Throughout the throttle speeds and gauge layouts that extra
			// boolean is false. It is true only for the J1939 address and support entries.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_MIN_SPEED,ParameterGroupId.GROUP_THROTTLING,30,2,false,false,null));
			// The sixteen gauge layout entries form a 4 by 4 grid with count 2 each. Layout n at
			// corner c (UL=0, UR=1, LL=2, LR=3) takes 2000 + 4×(n−1) + c. For example,
			// GAUGE_LAYOUT_3_LL is 2000 + 8 + 2 = 2010, and GAUGE_LAYOUT_4_LR is 2000 + 12 + 3 =
			// 2015, the last number in the grid.
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_UL, ParameterGroupId.GROUP_LAYOUT, 2000, 2, false,false,null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_UR, ParameterGroupId.GROUP_LAYOUT, 2001, 2, false,false,null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_LL, ParameterGroupId.GROUP_LAYOUT, 2002, 2, false,false,null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_LR, ParameterGroupId.GROUP_LAYOUT, 2003, 2, false,false,null));
			// Layout 2 starts at 2004, directly after layout 1's lower-right corner at 2003, so
			// the grid has no holes. The numbers are written as literals, not computed from the
			// formula, so adding a layout means writing its four numbers by hand.
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_UL, ParameterGroupId.GROUP_LAYOUT, 2004, 2, false,false,null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_UR, ParameterGroupId.GROUP_LAYOUT, 2005, 2, false,false,null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_LL, ParameterGroupId.GROUP_LAYOUT, 2006, 2, false,false,null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_LR, ParameterGroupId.GROUP_LAYOUT, 2007, 2, false,false,null));
			// Layout 3 covers 2008 to 2011. Each row of four keeps the order UL, UR, LL, LR, which
			// matches the corner offsets 0 to 3 used in the grid formula.
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_UL, ParameterGroupId.GROUP_LAYOUT, 2008, 2, false,false,null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_UR, ParameterGroupId.GROUP_LAYOUT, 2009, 2, false,false,null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_LL, ParameterGroupId.GROUP_LAYOUT, 2010, 2, false,false,null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_LR, ParameterGroupId.GROUP_LAYOUT, 2011, 2, false,false,null));
			// Layout 4 covers 2012 to 2015, ending the grid. The next free number, 2016, is taken
			// by the layout adjust enable entry two lines below the grid.
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_UL, ParameterGroupId.GROUP_LAYOUT, 2012, 2, false,false,null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_UR, ParameterGroupId.GROUP_LAYOUT, 2013, 2, false,false,null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_LL, ParameterGroupId.GROUP_LAYOUT, 2014, 2, false,false,null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_LR, ParameterGroupId.GROUP_LAYOUT, 2015, 2, false,false,null));
			// Both layout extras use the six-argument form with count 1 in GROUP_LAYOUT. The
			// voltmeter full scale entry is written first but takes the higher number, 2017, while
			// the adjust enable entry after it takes 2016.
			ParameterAdd(new Parameter(ParameterId.GAUGE_VOLTMETER_FULLSCALE,ParameterGroupId.GROUP_LAYOUT,2017,1,false,null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_ADJUST_ENABLE,ParameterGroupId.GROUP_LAYOUT,2016,1,false,null));
			// Despite its THROTTLE prefix, this entry passes GROUP_SYSTEM and 2030, which sits
			// with the other 20xx system numbers. The throttle entries further down all use
			// numbers below 100 in GROUP_THROTTLING.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_MINMAX_ENABLE,ParameterGroupId.GROUP_SYSTEM,2030,1,false,null));
			// The only entry in this constructor that passes GROUP_ENGINE_TYPE. It takes number
			// 132 with count 1.
			ParameterAdd(new Parameter(ParameterId.ENGINE_TEMPLATE, ParameterGroupId.GROUP_ENGINE_TYPE, 132, 1, false,null));
			// The four J1939 address entries on this line and at 45, 46 and 48 take 28, 50, 60 and
			// 27, each with count 1. They use the seven-argument form with the extra boolean true,
			// the opposite of the throttle speeds below, where it is false.
			ParameterAdd( new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT, ParameterGroupId.GROUP_SYSTEM, 28, 1, false,true,null));
			ParameterAdd( new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_CAB, ParameterGroupId.GROUP_SYSTEM, 50, 1, false,true,null));
			ParameterAdd( new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_INTERLOCK, ParameterGroupId.GROUP_SYSTEM, 60, 1, false,true,null));
			// Sits between the J1939 address entries but uses the six-argument form and
			// GROUP_THROTTLING, so it passes no extra boolean. It takes 45, which the switch
			// entries below skip over.
			ParameterAdd( new Parameter(ParameterId.THROTTLE_SOURCE_ADDRESS, ParameterGroupId.GROUP_THROTTLING, 45, 1, false,null));
			ParameterAdd( new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_CONFIG, ParameterGroupId.GROUP_SYSTEM, 27, 1, false,true,null));
			// Display timeout takes 76 with count 2 in GROUP_SYSTEM, in the low-number range
			// shared with the throttle and autostart entries.
			ParameterAdd( new Parameter(ParameterId.SYSTEM_DISPLAY_TIMEOUT, ParameterGroupId.GROUP_SYSTEM, 76, 2, false,null));
			// The throttle request speeds take 30, 36, 38, 40 and 32, each with count 2 and the
			// extra boolean false. The lines are written min, idle, intermediate, run, max, but
			// the numbers put max at 32, between min and idle.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_MIN_SPEED, ParameterGroupId.GROUP_THROTTLING, 30, 2, false,false,null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_IDLE_SPEED, ParameterGroupId.GROUP_THROTTLING, 36, 2, false,false,null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_INTERMEDIATE_SPEED, ParameterGroupId.GROUP_THROTTLING, 38, 2, false,false,null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_RUN_SPEED, ParameterGroupId.GROUP_THROTTLING, 40, 2, false,false,null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_MAX_SPEED, ParameterGroupId.GROUP_THROTTLING, 32, 2, false,false,null));
			// The four switch entries have count 1 and take 42, 43, 44 and 46. The number 45
			// between them belongs to THROTTLE_SOURCE_ADDRESS, registered a few lines above.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_SWITCH_TYPE, ParameterGroupId.GROUP_THROTTLING, 42, 1, false,null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_SWITCH_SPEED_INCREMENT, ParameterGroupId.GROUP_THROTTLING, 43, 1, false,null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_ROTARY_SPEED_INCREMENT, ParameterGroupId.GROUP_THROTTLING, 44, 1, false,null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_SWITCH_SAFETY, ParameterGroupId.GROUP_THROTTLING, 46, 1, false,null));
			// The speed threshold uses the seven-argument form (48, count 2, extra false). The
			// bump delay and speed change per second after it use the six-argument form. Their
			// numbers, 54 and 52, are written in reverse order.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_SPEED_THRESHOLD, ParameterGroupId.GROUP_THROTTLING, 48, 2, false,false,null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_SWITCH_BUMP_DELAY, ParameterGroupId.GROUP_THROTTLING, 54, 2, false,null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_SPEED_CHANGE_PER_SECOND, ParameterGroupId.GROUP_THROTTLING, 52, 2, false,null));
			// The first entries to pass an object instead of null. THROTTLE_FORCED_REGEN gets a
			// CP850ForcedRegen, and the two regen entries after it each get their own
			// CP850_iT4_ManualControlVerify. These classes carry the CP850 prefix but are used
			// here as they stand for this product.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_FORCED_REGEN, ParameterGroupId.GROUP_THROTTLING, 56, 2, false, new CP850ForcedRegen()));
			ParameterAdd(new Parameter(ParameterId.REGEN_THROTTLE_MODE, ParameterGroupId.GROUP_THROTTLING, 58, 1, false, new CP850_iT4_ManualControlVerify()));
			// Also in GROUP_THROTTLING with count 1, but it takes 106, well away from the
			// neighbouring regen numbers 56 and 58.
			ParameterAdd(new Parameter(ParameterId.REGEN_USE_ACTIVE_REGEN_FLAG, ParameterGroupId.GROUP_THROTTLING, 106, 1, false, new CP850_iT4_ManualControlVerify()));
			// The auto recharge enable entry passes null. The five entries after it (speed, time,
			// low threshold, delay, next charge time) each get a separate
			// CP640CAutoRechargeEnabledVerify. Their numbers are 120, 122, 124, 128 and 130, each
			// with count 2.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_AUTO_RECHARGE_ENABLED, ParameterGroupId.GROUP_SYSTEM, 118, 1, false,null));
			// Each `new CP640CAutoRechargeEnabledVerify()` on these five lines creates a distinct
			// object. A change to that class's constructor therefore runs five times during this
			// constructor.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_AUTO_RECHARGE_SPEED, ParameterGroupId.GROUP_SYSTEM, 120, 2, false, new CP640CAutoRechargeEnabledVerify()));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_AUTO_RECHARGE_TIME, ParameterGroupId.GROUP_SYSTEM, 122, 2, false, new CP640CAutoRechargeEnabledVerify()));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_AUTO_RECHARGE_LOW_THRS, ParameterGroupId.GROUP_SYSTEM, 124, 2, false, new CP640CAutoRechargeEnabledVerify()));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_AUTO_RECHARGE_DELAY, ParameterGroupId.GROUP_SYSTEM, 128, 2, false, new CP640CAutoRechargeEnabledVerify()));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_AUTO_RECHARGE_NEXT_CHARGE_TIME, ParameterGroupId.GROUP_SYSTEM, 130, 2, false, new CP640CAutoRechargeEnabledVerify()));
			// Cooldown speed takes 62 with count 2. It falls inside the 30 to 62 range used by the
			// throttle entries, though it is registered after the auto recharge group.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_COOLDOWN_SPEED, ParameterGroupId.GROUP_THROTTLING, 62, 2, false,null));
			// These three entries pass GROUP_EVENT_EXTRN_OUT but use the fixed-number form, not
			// the block and field form of the event entries further down. They take 618, 620 and
			// 622, each with count 4.
			ParameterAdd(new Parameter(ParameterId.NV_ENGINE_AT_SPEED_TRIGGER, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 618, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_ENGINE_AT_SPEED_LOW_DISABLE, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 620, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_ENGINE_AT_SPEED_HIGH_DISABLE, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 622, 4, false, null));
			// The autostart throttle profile times each have count 2. In the order written they
			// take 66, 68, 70, 72 and 86, and the cool down entry written last takes 64, the
			// lowest of the six.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_PROFILE_WARMUP_TIME, ParameterGroupId.GROUP_AUTOSTART, 66, 2, false,null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_PROFILE_RAMP_TO_INTERMEDIATE_TIME, ParameterGroupId.GROUP_AUTOSTART, 68, 2, false,null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_PROFILE_INTERMEDIATE_TIME, ParameterGroupId.GROUP_AUTOSTART, 70, 2, false,null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_PROFILE_RAMP_TO_RUN_TIME, ParameterGroupId.GROUP_AUTOSTART, 72, 2, false,null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_PROFILE_RAMP_TO_IDLE_TIME, ParameterGroupId.GROUP_AUTOSTART, 86, 2, false,null));
			ParameterAdd(new Parameter(ParameterId.THROTTLE_PROFILE_COOL_DOWN_TIME, ParameterGroupId.GROUP_AUTOSTART, 64, 2, false,null));
			// The prestart alarm duration takes 628 and the minimum starter engaged time takes
			// 624. With 626 used by AUTOSTART_DISABLE_DELAY a few lines below, 624 to 628 are held
			// by three entries that are not written next to each other.
			ParameterAdd(new Parameter(ParameterId.NV_PRESTART_ALARM_DURATION, ParameterGroupId.GROUP_AUTOSTART, 628, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_MINIMUM_STARTER_ENGAGED_TIME, ParameterGroupId.GROUP_AUTOSTART, 624, 2, false,null));
			// The starter entries take 80 (on time), 84 (dropout speed), 82 (restart delay) and 78
			// (restart attempts), all with count 2. Enable delay follows at 74, filling a number
			// between the profile times and the starter group.
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_STARTER_ON_TIME, ParameterGroupId.GROUP_AUTOSTART, 80, 2, false,null));
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_STARTER_DROPOUT_SPEED, ParameterGroupId.GROUP_AUTOSTART, 84, 2, false,null));
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_STARTER_RESTART_DELAY, ParameterGroupId.GROUP_AUTOSTART, 82, 2, false,null));
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_STARTER_RESTART_ATTEMPTS, ParameterGroupId.GROUP_AUTOSTART, 78, 2, false,null));
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_ENABLE_DELAY, ParameterGroupId.GROUP_AUTOSTART, 74, 2, false,null));
			// Unlike the other autostart delays, which sit below 100, this one takes 626, inside
			// the 6xx range used by the NV entries.
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_DISABLE_DELAY, ParameterGroupId.GROUP_AUTOSTART, 626, 2, false,null));
			// The three GALAXY entries take 88, 102 and 110, each with count 1, and pass no
			// object.
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_MODE_GALAXY, ParameterGroupId.GROUP_AUTOSTART, 88, 1, false,null));
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_FUNCTION_GALAXY, ParameterGroupId.GROUP_AUTOSTART, 102, 1, false,null));
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_METHOD_GALAXY, ParameterGroupId.GROUP_AUTOSTART, 110, 1, false,null));
			// The two transmission autostart entries are written input first (182), then throttle
			// control (180), each with count 2.
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_TRANS_START_STOP_INPUT, ParameterGroupId.GROUP_AUTOSTART, 182, 2, false,null));
			ParameterAdd(new Parameter(ParameterId.AUTOSTART_TRANS_THROTTLE_CONTROL, ParameterGroupId.GROUP_AUTOSTART, 180, 2, false,null));
			// The fuel sender resistance max and min take 114 and 116. Each gets its own
			// CP640CLinearFuelSenderSelected, so both carry the same kind of object, unlike the
			// custom table below, where only the first entry does.
			ParameterAdd(new Parameter(ParameterId.SENDER_FUEL_RES_MAX,ParameterGroupId.GROUP_SENDER,114,2,false, new CP640CLinearFuelSenderSelected()));
			ParameterAdd(new Parameter(ParameterId.SENDER_FUEL_RES_MIN,ParameterGroupId.GROUP_SENDER,116,2,false, new CP640CLinearFuelSenderSelected()));
			// Fuel scaling info takes count 2 and passes no object. It comes just before the
			// custom fuel table in GROUP_SENDER.
			ParameterAdd(new Parameter(ParameterId.NV_FUEL_SACLING_INFO, ParameterGroupId.GROUP_SENDER, 634, 2, false, null));
			// The custom fuel table has eleven IN/OUT pairs, k from 0 to 10, each with count 4.
			// IN_k takes 636 + 4k and OUT_k takes 638 + 4k. For k = 5 that gives 656 and 658,
			// matching the lines below. Only IN_0 on this line gets a
			// CP640CCustomFuelSenderSelected; the other twenty-one entries pass null.
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_IN_0, ParameterGroupId.GROUP_SENDER, 636, 4, false, new CP640CCustomFuelSenderSelected()));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_0, ParameterGroupId.GROUP_SENDER, 638, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_IN_1, ParameterGroupId.GROUP_SENDER, 640, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_1, ParameterGroupId.GROUP_SENDER, 642, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_IN_2, ParameterGroupId.GROUP_SENDER, 644, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_2, ParameterGroupId.GROUP_SENDER, 646, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_IN_3, ParameterGroupId.GROUP_SENDER, 648, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_3, ParameterGroupId.GROUP_SENDER, 650, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_IN_4, ParameterGroupId.GROUP_SENDER, 652, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_4, ParameterGroupId.GROUP_SENDER, 654, 4, false, null));
			// Pair 5 sits in the middle of the table. Its numbers, 656 and 658, check the formula:
			// 636 + 20 and 638 + 20.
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
			// The last fuel pair (k = 10) takes 676 and 678. The oil pressure table below starts
			// at 680, the next even number.
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_IN_10, ParameterGroupId.GROUP_SENDER, 676, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_FUEL_TABLE_OUT_10, ParameterGroupId.GROUP_SENDER, 678, 4, false, null));
			// Oil scaling info passes count 2 and no object, the same shape as the fuel scaling
			// entry. It comes just before the custom oil pressure table.
			ParameterAdd(new Parameter(ParameterId.NV_OIL_SACLING_INFO, ParameterGroupId.GROUP_SENDER, 634, 2, false, null));
			// The oil pressure table also has eleven pairs with count 4. IN_k takes 680 + 4k and
			// OUT_k takes 682 + 4k; for k = 7 that gives 708 and 710. As with fuel, only IN_0
			// carries an object, here a CP640CCustomOilSenderSelected, and the rest pass null.
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_0, ParameterGroupId.GROUP_SENDER, 680, 4, false, new CP640CCustomOilSenderSelected()));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_0, ParameterGroupId.GROUP_SENDER, 682, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_1, ParameterGroupId.GROUP_SENDER, 684, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_1, ParameterGroupId.GROUP_SENDER, 686, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_2, ParameterGroupId.GROUP_SENDER, 688, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_2, ParameterGroupId.GROUP_SENDER, 690, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_3, ParameterGroupId.GROUP_SENDER, 692, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_3, ParameterGroupId.GROUP_SENDER, 694, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_IN_4, ParameterGroupId.GROUP_SENDER, 696, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_4, ParameterGroupId.GROUP_SENDER, 698, 4, false, null));
			// Pair 5 of the oil table: 680 + 20 = 700 and 682 + 20 = 702, confirming the step of 4
			// per pair.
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
			// Closes the oil table at 722, the last number for k = 10 (682 + 40). The next
			// numbered entries in the 6xx/7xx range are the data source entries at the end of the
			// constructor.
			ParameterAdd(new Parameter(ParameterId.NV_CUSTOM_OIL_PRESS_TABLE_OUT_10, ParameterGroupId.GROUP_SENDER, 722, 4, false, null));
			// The four support entries use the seven-argument form with the extra boolean true and
			// GROUP_SUPPORT. In the first three, each number plus its count gives the next entry's
			// number: 0 + 10 = 10, 10 + 2 = 12, 12 + 10 = 22. The serial number entry then takes
			// 24 with count 4.
			ParameterAdd(new Parameter(ParameterId.PRODUCT_CONFIGNUMBER,ParameterGroupId.GROUP_SUPPORT,0,10,false,true,null));
			// The first boolean, false in every entry so far, is true here and in the job and
			// serial number entries. Only the config number entry above keeps it false.
			ParameterAdd(new Parameter(ParameterId.PRODUCT_ADAPTERNUMBER,ParameterGroupId.GROUP_SUPPORT,10,2,true,true,null));
			ParameterAdd(new Parameter(ParameterId.PRODUCT_JOBNUMBER,ParameterGroupId.GROUP_SUPPORT,12,10,true,true,null));
			ParameterAdd(new Parameter(ParameterId.PRODUCT_SERIALNUMBER,ParameterGroupId.GROUP_SUPPORT,24,4,true,true,null));
			// The event form passes the fixed values 4 and true, then a block number and a field
			// index, in place of a number and count. Block 0 has fields 0 to 19 in the order every
			// block here uses: input signal, output signal, enable debounce, compare value, output
			// value, disable debounce, TTL, priority, error opp, compare value mode, engine run
			// ignore delay, disable states, invalid is event, valid operating modes, compare value
			// is DB item, SPN, FMI, send DM1, LED select, flash rate.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,0, new CP640CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,1, new CP640CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,2, new CP640CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,3, new CP640CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,4, new CP640CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,5, new CP640CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_TTL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,6, new CP640CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_PRIORITY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,7, new CP640CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_ERROR_OPP,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,8, new CP640CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,9, new CP640CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,10, new CP640CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,11, new CP640CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,12, new CP640CEventOilPreVerify()));
			// Field 13, valid operating modes, is the one field in block 0 that passes null. The
			// other nineteen each create their own CP640CEventOilPreVerify. Every block that
			// passes objects at all follows this same rule at field 13.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,14, new CP640CEventOilPreVerify()));
			// A field is identified by its block and index. EVENT_LOW_OIL_PRES_WRN_SPN is block 0,
			// field 15, and its counterpart in the shutdown block below is block 1, field 15.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_SPN,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,15, new CP640CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_FMI,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,16, new CP640CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_SEND_DM1,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,17, new CP640CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_LED_SELECT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,18, new CP640CEventOilPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_WRN_FLASH_RATE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,0,19, new CP640CEventOilPreVerify()));
			// Block 1 holds the oil pressure shutdown fields. Its objects come from
			// CP640CEventOilVerify, a different class from block 0's CP640CEventOilPreVerify, so
			// the warning and shutdown blocks each use their own class. Blocks 2 to 7 follow the
			// same pairing, with Pre in the warning block's class name.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,0, new CP640CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,1, new CP640CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,2, new CP640CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,3, new CP640CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,4, new CP640CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,5, new CP640CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_TTL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,6, new CP640CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_PRIORITY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,7, new CP640CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_ERROR_OPP,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,8, new CP640CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,9, new CP640CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,10, new CP640CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,11, new CP640CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,12, new CP640CEventOilVerify()));
			// Field 13 passes null here too. Blocks 0 and 1 together create thirty-eight objects,
			// nineteen of each class.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,14, new CP640CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_SPN,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,15, new CP640CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_FMI,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,16, new CP640CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_SEND_DM1,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,17, new CP640CEventOilVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_LED_SELECT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,18, new CP640CEventOilVerify()));
			// Ends block 1 at field 19. Each block has exactly twenty lines, so the next block's
			// field 0 always comes right after a field 19.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_OIL_PRES_SHDW_FLASH_RATE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,1,19, new CP640CEventOilVerify()));		
			// Block 2, the low temperature warning, stays in GROUP_EVENT_PARAMS. Its fields each
			// get a new CP640CLowTempPreVerify, except field 13.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,0, new CP640CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,1, new CP640CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,2, new CP640CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,3, new CP640CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,4, new CP640CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,5, new CP640CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_TTL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,6, new CP640CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_PRIORITY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,7, new CP640CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_ERROR_OPP,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,8, new CP640CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,9, new CP640CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,10, new CP640CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,11, new CP640CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,12, new CP640CLowTempPreVerify()));
			// The null at field 13 again. For block 2 that leaves nineteen CP640CLowTempPreVerify
			// objects.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,14, new CP640CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_SPN,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,15, new CP640CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_FMI,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,16, new CP640CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_SEND_DM1,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,17, new CP640CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_LED_SELECT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,18, new CP640CLowTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_WRN_FLASH_RATE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,2,19, new CP640CLowTempPreVerify()));
			// Block 3 is the low temperature shutdown, with CP640CLowTempVerify objects. It
			// completes the second warning/shutdown pair: blocks 2 and 3.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,0, new CP640CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,1, new CP640CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,2, new CP640CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,3, new CP640CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,4, new CP640CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,5, new CP640CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_TTL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,6, new CP640CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_PRIORITY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,7, new CP640CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_ERROR_OPP,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,8, new CP640CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,9, new CP640CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,10, new CP640CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,11, new CP640CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,12, new CP640CLowTempVerify()));
			// Field 13 of block 3 passes null. The line above (12) and the line below (14) both
			// carry a CP640CLowTempVerify.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,14, new CP640CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_SPN,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,15, new CP640CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_FMI,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,16, new CP640CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_SEND_DM1,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,17, new CP640CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_LED_SELECT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,18, new CP640CLowTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TEMP_SHDW_FLASH_RATE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,3,19, new CP640CLowTempVerify()));		
			// Block 4, the high temperature warning, uses CP640CHighTempPreVerify. The block
			// number simply goes up by one from the previous block, 3.
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,0, new CP640CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,1, new CP640CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,2, new CP640CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,3, new CP640CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,4, new CP640CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,5, new CP640CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_TTL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,6, new CP640CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_PRIORITY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,7, new CP640CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_ERROR_OPP,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,8, new CP640CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,9, new CP640CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,10, new CP640CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,11, new CP640CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,12, new CP640CHighTempPreVerify()));
			// Field 13 of block 4 is null, matching the pattern in every block from 0 onward.
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,14, new CP640CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_SPN,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,15, new CP640CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_FMI,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,16, new CP640CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_SEND_DM1,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,17, new CP640CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_LED_SELECT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,18, new CP640CHighTempPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_WRN_FLASH_RATE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,4,19, new CP640CHighTempPreVerify()));
			// Block 5, the high temperature shutdown, uses CP640CHighTempVerify and ends the third
			// pair.
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,0, new CP640CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,1, new CP640CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,2, new CP640CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,3, new CP640CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,4, new CP640CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,5, new CP640CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_TTL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,6, new CP640CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_PRIORITY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,7, new CP640CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_ERROR_OPP,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,8, new CP640CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,9, new CP640CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,10, new CP640CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,11, new CP640CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,12, new CP640CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,14, new CP640CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_SPN,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,15, new CP640CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_FMI,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,16, new CP640CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_SEND_DM1,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,17, new CP640CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_LED_SELECT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,18, new CP640CHighTempVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TEMP_SHDW_FLASH_RATE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,5,19, new CP640CHighTempVerify()));		
			// Block 6, the low fuel warning, uses CP640CLowFuelPreVerify.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,0, new CP640CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,1, new CP640CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,2, new CP640CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,3, new CP640CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,4, new CP640CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,5, new CP640CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_TTL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,6, new CP640CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_PRIORITY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,7, new CP640CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_ERROR_OPP,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,8, new CP640CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,9, new CP640CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,10, new CP640CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,11, new CP640CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,12, new CP640CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,14, new CP640CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_SPN,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,15, new CP640CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_FMI,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,16, new CP640CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_SEND_DM1,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,17, new CP640CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_LED_SELECT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,18, new CP640CLowFuelPreVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_WRN_FLASH_RATE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,6,19, new CP640CLowFuelPreVerify()));
			// Block 7, the low fuel shutdown, uses CP640CLowFuelVerify. This is the last
			// warning/shutdown pair in GROUP_EVENT_PARAMS.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,0, new CP640CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,1, new CP640CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,2, new CP640CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,3, new CP640CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,4, new CP640CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,5, new CP640CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_TTL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,6, new CP640CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_PRIORITY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,7, new CP640CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_ERROR_OPP,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,8, new CP640CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,9, new CP640CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,10, new CP640CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,11, new CP640CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,12, new CP640CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,14, new CP640CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_SPN,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,15, new CP640CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_FMI,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,16, new CP640CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_SEND_DM1,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,17, new CP640CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_LED_SELECT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,18, new CP640CLowFuelVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_FUEL_SHDW_FLASH_RATE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,7,19, new CP640CLowFuelVerify()));		
			// Block 8, the low battery warning, uses CP640CLowBatteryVerify. Unlike blocks 0 to 7,
			// it is not followed by a shutdown block of the same kind; block 9 is the high battery
			// warning.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,0, new CP640CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,1, new CP640CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,2, new CP640CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,3, new CP640CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,4, new CP640CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,5, new CP640CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_TTL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,6, new CP640CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_PRIORITY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,7, new CP640CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_ERROR_OPP,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,8, new CP640CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,9, new CP640CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,10, new CP640CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,11, new CP640CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,12, new CP640CLowBatteryVerify()));
			// Field 13 passes null in block 8, as in the other blocks that carry objects.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,14, new CP640CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_SPN,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,15, new CP640CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_FMI,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,16, new CP640CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_SEND_DM1,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,17, new CP640CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_LED_SELECT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,18, new CP640CLowBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_BATT_WRN_FLASH_RATE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,8,19, new CP640CLowBatteryVerify()));
			// Block 9, the high battery warning, uses CP640CHighBatteryVerify. The class name has
			// no Pre, unlike the warning classes in blocks 0 to 7.
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,0, new CP640CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,1, new CP640CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,2, new CP640CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,3, new CP640CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,4, new CP640CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,5, new CP640CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_TTL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,6, new CP640CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_PRIORITY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,7, new CP640CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_ERROR_OPP,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,8, new CP640CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,9, new CP640CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,10, new CP640CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,11, new CP640CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,12, new CP640CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,14, new CP640CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_SPN,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,15, new CP640CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_FMI,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,16, new CP640CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_SEND_DM1,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,17, new CP640CHighBatteryVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_LED_SELECT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,18, new CP640CHighBatteryVerify()));
			// Ends block 9. The blocks from 0 to 10 are numbered without gaps.
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_BATT_WRN_FLASH_RATE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,9,19, new CP640CHighBatteryVerify()));
			// Block 10 has only a shutdown variant for high speed, with CP640COverspeedVerify
			// objects. It is the last block in GROUP_EVENT_PARAMS; the next block changes group.
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,0, new CP640COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,1, new CP640COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,2, new CP640COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,3, new CP640COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,4, new CP640COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,5, new CP640COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_TTL,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,6, new CP640COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_PRIORITY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,7, new CP640COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_ERROR_OPP,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,8, new CP640COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,9, new CP640COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,10, new CP640COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,11, new CP640COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,12, new CP640COverspeedVerify()));
			// Field 13 passes null in block 10 as well. All eleven GROUP_EVENT_PARAMS blocks
			// follow this rule.
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,14, new CP640COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_SPN,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,15, new CP640COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_FMI,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,16, new CP640COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_SEND_DM1,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,17, new CP640COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_LED_SELECT,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,18, new CP640COverspeedVerify()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_SPEED_SHDW_FLASH_RATE,ParameterGroupId.GROUP_EVENT_PARAMS,4,true,10,19, new CP640COverspeedVerify()));		
			// Block 11 starts the transmission 1 events. It passes GROUP_EVENT_EXTRN_IN rather
			// than GROUP_EVENT_PARAMS, and each field except 13 gets a new CP640CTrans1LowWarning.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,0, new CP640CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,1, new CP640CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,2, new CP640CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,3, new CP640CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,4, new CP640CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,5, new CP640CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,6, new CP640CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,7, new CP640CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,8, new CP640CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,9, new CP640CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,10, new CP640CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,11, new CP640CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,12, new CP640CTrans1LowWarning()));
			// Field 13 of block 11 is null, while its neighbours carry CP640CTrans1LowWarning
			// objects.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,14, new CP640CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,15, new CP640CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,16, new CP640CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,17, new CP640CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,18, new CP640CTrans1LowWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_WRN_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,11,19, new CP640CTrans1LowWarning()));
			// Block 12, the low transmission 1 shutdown, uses CP640CTrans1LowShtudown. The class
			// name is spelled as written in the code.
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,0, new CP640CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,1, new CP640CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,2, new CP640CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,3, new CP640CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,4, new CP640CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,5, new CP640CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,6, new CP640CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,7, new CP640CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,8, new CP640CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,9, new CP640CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,10, new CP640CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,11, new CP640CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,12, new CP640CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,14, new CP640CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,15, new CP640CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,16, new CP640CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,17, new CP640CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,18, new CP640CTrans1LowShtudown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LOW_TRANS_1_SHDW_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,12,19, new CP640CTrans1LowShtudown()));		
			// Block 13, the high transmission 1 warning, uses CP640CTrans1HighWarning, still in
			// GROUP_EVENT_EXTRN_IN.
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,0, new CP640CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,1, new CP640CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,2, new CP640CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,3, new CP640CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,4, new CP640CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,5, new CP640CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,6, new CP640CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,7, new CP640CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,8, new CP640CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,9, new CP640CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,10, new CP640CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,11, new CP640CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,12, new CP640CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,14, new CP640CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,15, new CP640CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,16, new CP640CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,17, new CP640CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,18, new CP640CTrans1HighWarning()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_WRN_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,13,19, new CP640CTrans1HighWarning()));
			// Block 14, the high transmission 1 shutdown, uses CP640CTrans1HighShutdown. It ends
			// the contiguous run of blocks 0 to 14.
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,0, new CP640CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,1, new CP640CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,2, new CP640CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,3, new CP640CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,4, new CP640CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,5, new CP640CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,6, new CP640CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,7, new CP640CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,8, new CP640CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,9, new CP640CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,10, new CP640CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,11, new CP640CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,12, new CP640CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,14, new CP640CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,15, new CP640CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,16, new CP640CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,17, new CP640CTrans1HighShutdown()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,18, new CP640CTrans1HighShutdown()));
			// After block 14 the numbering jumps to 35. This constructor registers no block
			// numbered 15 to 34.
			ParameterAdd(new Parameter(ParameterId.EVENT_HIGH_TRANS_1_SHDW_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,14,19, new CP640CTrans1HighShutdown()));		
			// Block 35, the autostart alarm, passes null in all twenty fields, including those
			// that carry objects in other blocks. It stays in GROUP_EVENT_EXTRN_IN.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,0,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,1,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,2,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,3,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,4,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,5,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,6,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,7,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,8,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,9,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,10,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,11,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,12,null));
			// With every field of block 35 null, field 13 is no different from its neighbours
			// here.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,14,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,15,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,16,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,17,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,18,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUTOSTART_ALARM_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,35,19,null));		
			// Block 36, the alarm alarm entries, switches to GROUP_EVENT_EXTRN_OUT and passes null
			// in every field.
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,0,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,1,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,2,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,3,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,4,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,5,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,6,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,7,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,8,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,9,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,10,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,11,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,12,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,14,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,15,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,16,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,17,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,18,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_ALARM_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,36,19,null));		
			// Block 37, the warning alarm, also passes null throughout in GROUP_EVENT_EXTRN_OUT.
			// After it the numbering jumps from 37 to 46.
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,0,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,1,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,2,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,3,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,4,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,5,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,6,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,7,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,8,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,9,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,10,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,11,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,12,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,14,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,15,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,16,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,17,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,18,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_WARNING_ALARM_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,37,19,null));		
			// Block 46, alarm output 0, again passes objects: each field except 13 gets a new
			// CP640CAlarmOutput0. It is in GROUP_EVENT_EXTRN_OUT.
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,0, new CP640CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,1, new CP640CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,2, new CP640CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,3, new CP640CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,4, new CP640CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,5, new CP640CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,6, new CP640CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,7, new CP640CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,8, new CP640CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,9, new CP640CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,10, new CP640CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,11, new CP640CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,12, new CP640CAlarmOutput0()));
			// Field 13 of block 46 passes null, following the same rule as blocks 0 to 14.
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,14, new CP640CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,15, new CP640CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,16, new CP640CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,17, new CP640CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,18, new CP640CAlarmOutput0()));
			ParameterAdd(new Parameter(ParameterId.EVENT_ALARM_OUTPUT_0_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,46,19, new CP640CAlarmOutput0()));		
			// Blocks 47 to 50 are high-side outputs 1 to 4, each with its own class. Block 47 uses
			// CP640CHighSideOut1. Block n here corresponds to output n − 46, so output 3 is block
			// 49.
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,0, new CP640CHighSideOut1()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,1, new CP640CHighSideOut1()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,2, new CP640CHighSideOut1()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,3, new CP640CHighSideOut1()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,4, new CP640CHighSideOut1()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,5, new CP640CHighSideOut1()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,6, new CP640CHighSideOut1()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,7, new CP640CHighSideOut1()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,8, new CP640CHighSideOut1()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,9, new CP640CHighSideOut1()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,10, new CP640CHighSideOut1()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,11, new CP640CHighSideOut1()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,12, new CP640CHighSideOut1()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,14, new CP640CHighSideOut1()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,15, new CP640CHighSideOut1()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,16, new CP640CHighSideOut1()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,17, new CP640CHighSideOut1()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,18, new CP640CHighSideOut1()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_1_OUTPUT_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,47,19, new CP640CHighSideOut1()));		
			// Block 48, high-side output 2, uses CP640CHighSideOut2.
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,0, new CP640CHighSideOut2()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,1, new CP640CHighSideOut2()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,2, new CP640CHighSideOut2()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,3, new CP640CHighSideOut2()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,4, new CP640CHighSideOut2()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,5, new CP640CHighSideOut2()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,6, new CP640CHighSideOut2()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,7, new CP640CHighSideOut2()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,8, new CP640CHighSideOut2()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,9, new CP640CHighSideOut2()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,10, new CP640CHighSideOut2()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,11, new CP640CHighSideOut2()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,12, new CP640CHighSideOut2()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,14, new CP640CHighSideOut2()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,15, new CP640CHighSideOut2()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,16, new CP640CHighSideOut2()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,17, new CP640CHighSideOut2()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,18, new CP640CHighSideOut2()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_2_OUTPUT_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,48,19, new CP640CHighSideOut2()));		
			// Block 49, high-side output 3, uses CP640CHighSideOut3.
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,0, new CP640CHighSideOut3()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,1, new CP640CHighSideOut3()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,2, new CP640CHighSideOut3()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,3, new CP640CHighSideOut3()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,4, new CP640CHighSideOut3()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,5, new CP640CHighSideOut3()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,6, new CP640CHighSideOut3()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,7, new CP640CHighSideOut3()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,8, new CP640CHighSideOut3()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,9, new CP640CHighSideOut3()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,10, new CP640CHighSideOut3()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,11, new CP640CHighSideOut3()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,12, new CP640CHighSideOut3()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,14, new CP640CHighSideOut3()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,15, new CP640CHighSideOut3()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,16, new CP640CHighSideOut3()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,17, new CP640CHighSideOut3()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,18, new CP640CHighSideOut3()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_3_OUTPUT_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,49,19, new CP640CHighSideOut3()));		
			// Block 50, high-side output 4, uses CP640CHighSideOut4, ending the high-side run.
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,0, new CP640CHighSideOut4()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,1, new CP640CHighSideOut4()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,2, new CP640CHighSideOut4()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,3, new CP640CHighSideOut4()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,4, new CP640CHighSideOut4()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,5, new CP640CHighSideOut4()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,6, new CP640CHighSideOut4()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,7, new CP640CHighSideOut4()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,8, new CP640CHighSideOut4()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,9, new CP640CHighSideOut4()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,10, new CP640CHighSideOut4()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,11, new CP640CHighSideOut4()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,12, new CP640CHighSideOut4()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,14, new CP640CHighSideOut4()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,15, new CP640CHighSideOut4()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,16, new CP640CHighSideOut4()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,17, new CP640CHighSideOut4()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,18, new CP640CHighSideOut4()));
			ParameterAdd(new Parameter(ParameterId.EVENT_HSOUT_4_OUTPUT_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,50,19, new CP640CHighSideOut4()));		
			// Block 51, low-side output 1, uses CP640CLowSide1Output.
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,0, new CP640CLowSide1Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,1, new CP640CLowSide1Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,2, new CP640CLowSide1Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,3, new CP640CLowSide1Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,4, new CP640CLowSide1Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,5, new CP640CLowSide1Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,6, new CP640CLowSide1Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,7, new CP640CLowSide1Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,8, new CP640CLowSide1Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,9, new CP640CLowSide1Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,10, new CP640CLowSide1Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,11, new CP640CLowSide1Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,12, new CP640CLowSide1Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,14, new CP640CLowSide1Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,15, new CP640CLowSide1Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,16, new CP640CLowSide1Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,17, new CP640CLowSide1Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,18, new CP640CLowSide1Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_1_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,51,19, new CP640CLowSide1Output()));		
			// Block 52, low-side output 2, uses CP640CLowSide2Output.
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,0, new CP640CLowSide2Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,1, new CP640CLowSide2Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,2, new CP640CLowSide2Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,3, new CP640CLowSide2Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,4, new CP640CLowSide2Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,5, new CP640CLowSide2Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,6, new CP640CLowSide2Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,7, new CP640CLowSide2Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,8, new CP640CLowSide2Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,9, new CP640CLowSide2Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,10, new CP640CLowSide2Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,11, new CP640CLowSide2Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,12, new CP640CLowSide2Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,14, new CP640CLowSide2Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,15, new CP640CLowSide2Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,16, new CP640CLowSide2Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,17, new CP640CLowSide2Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,18, new CP640CLowSide2Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_LS_OUTPUT_2_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,52,19, new CP640CLowSide2Output()));		
			// Block 53 carries an AUX_OUT_LS_OUTPUT_6 id and a CP640CLowSide6Output class, so the
			// low-side number in the name does not follow the block order (51, 52, then 6). After
			// it the numbering jumps to 63.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,0, new CP640CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,1, new CP640CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,2, new CP640CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,3, new CP640CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,4, new CP640CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,5, new CP640CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,6, new CP640CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,7, new CP640CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,8, new CP640CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,9, new CP640CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,10, new CP640CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,11, new CP640CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,12, new CP640CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,14, new CP640CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,15, new CP640CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,16, new CP640CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,17, new CP640CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,18, new CP640CLowSide6Output()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,53,19, new CP640CLowSide6Output()));		
			// Block 63, the auxiliary red LED output, uses CP640CAuxLedOutput and is the last
			// block in GROUP_EVENT_EXTRN_OUT until blocks 77 to 79.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,0, new CP640CAuxLedOutput()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,1, new CP640CAuxLedOutput()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,2, new CP640CAuxLedOutput()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,3, new CP640CAuxLedOutput()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,4, new CP640CAuxLedOutput()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,5, new CP640CAuxLedOutput()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,6, new CP640CAuxLedOutput()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,7, new CP640CAuxLedOutput()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,8, new CP640CAuxLedOutput()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,9, new CP640CAuxLedOutput()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,10, new CP640CAuxLedOutput()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,11, new CP640CAuxLedOutput()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,12, new CP640CAuxLedOutput()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,14, new CP640CAuxLedOutput()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,15, new CP640CAuxLedOutput()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,16, new CP640CAuxLedOutput()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,17, new CP640CAuxLedOutput()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,18, new CP640CAuxLedOutput()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_RED_LED_OUTPUT_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,63,19, new CP640CAuxLedOutput()));		
			// Block 64 starts the auxiliary inputs. Blocks 64 to 68 pass
			// GROUP_SWITCH_INPUTS_SETUP, and block 64 (coolant) uses CP640CAuxInputCoolant.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_INPUT_SIGNAL,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,0, new CP640CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_OUTPUT_SIGNAL,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,1, new CP640CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,2, new CP640CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_COMPARE_VALUE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,3, new CP640CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_OUTPUT_VALUE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,4, new CP640CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,5, new CP640CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_TTL,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,6, new CP640CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_PRIORITY,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,7, new CP640CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_ERROR_OPP,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,8, new CP640CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,9, new CP640CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,10, new CP640CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_DISABLE_STATES,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,11, new CP640CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_INVALID_IS_EVENT,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,12, new CP640CAuxInputCoolant()));
			// Field 13 of block 64 passes null. Every GROUP_SWITCH_INPUTS_SETUP block with objects
			// keeps this rule.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_VALID_OPERATING_MODES,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,14, new CP640CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_SPN,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,15, new CP640CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_FMI,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,16, new CP640CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_SEND_DM1,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,17, new CP640CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_LED_SELECT,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,18, new CP640CAuxInputCoolant()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_COOLANT_FLASH_RATE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,64,19, new CP640CAuxInputCoolant()));		
			// Block 65, the oil input, uses CP640CAuxInputOilPress.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_INPUT_SIGNAL,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,0, new CP640CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_OUTPUT_SIGNAL,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,1, new CP640CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,2, new CP640CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_COMPARE_VALUE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,3, new CP640CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_OUTPUT_VALUE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,4, new CP640CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,5, new CP640CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_TTL,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,6, new CP640CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_PRIORITY,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,7, new CP640CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_ERROR_OPP,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,8, new CP640CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,9, new CP640CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,10, new CP640CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_DISABLE_STATES,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,11, new CP640CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_INVALID_IS_EVENT,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,12, new CP640CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_VALID_OPERATING_MODES,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,14, new CP640CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_SPN,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,15, new CP640CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_FMI,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,16, new CP640CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_SEND_DM1,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,17, new CP640CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_LED_SELECT,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,18, new CP640CAuxInputOilPress()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_OIL_FLASH_RATE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,65,19, new CP640CAuxInputOilPress()));		
			// Block 66, the fuel input, uses CP640CAuxInputFuel.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_INPUT_SIGNAL,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,0, new CP640CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_OUTPUT_SIGNAL,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,1, new CP640CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,2, new CP640CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_COMPARE_VALUE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,3, new CP640CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_OUTPUT_VALUE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,4, new CP640CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,5, new CP640CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_TTL,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,6, new CP640CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_PRIORITY,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,7, new CP640CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_ERROR_OPP,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,8, new CP640CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,9, new CP640CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,10, new CP640CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_DISABLE_STATES,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,11, new CP640CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_INVALID_IS_EVENT,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,12, new CP640CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_VALID_OPERATING_MODES,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,14, new CP640CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_SPN,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,15, new CP640CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_FMI,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,16, new CP640CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_SEND_DM1,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,17, new CP640CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_LED_SELECT,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,18, new CP640CAuxInputFuel()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_FUEL_FLASH_RATE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,66,19, new CP640CAuxInputFuel()));		
			// Block 67, auxiliary input 1, uses CP640CAux1Input.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_INPUT_SIGNAL,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,0, new CP640CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_OUTPUT_SIGNAL,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,1, new CP640CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,2, new CP640CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_COMPARE_VALUE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,3, new CP640CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_OUTPUT_VALUE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,4, new CP640CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,5, new CP640CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_TTL,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,6, new CP640CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_PRIORITY,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,7, new CP640CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_ERROR_OPP,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,8, new CP640CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,9, new CP640CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,10, new CP640CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_DISABLE_STATES,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,11, new CP640CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_INVALID_IS_EVENT,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,12, new CP640CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_VALID_OPERATING_MODES,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,14, new CP640CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_SPN,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,15, new CP640CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_FMI,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,16, new CP640CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_SEND_DM1,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,17, new CP640CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_LED_SELECT,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,18, new CP640CAux1Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_1_FLASH_RATE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,67,19, new CP640CAux1Input()));		
			// Block 68, auxiliary input 2, uses CP640CAux2Input. After it the numbering jumps to
			// 75.
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_INPUT_SIGNAL,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,0, new CP640CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_OUTPUT_SIGNAL,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,1, new CP640CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,2, new CP640CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_COMPARE_VALUE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,3, new CP640CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_OUTPUT_VALUE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,4, new CP640CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,5, new CP640CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_TTL,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,6, new CP640CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_PRIORITY,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,7, new CP640CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_ERROR_OPP,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,8, new CP640CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,9, new CP640CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,10, new CP640CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_DISABLE_STATES,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,11, new CP640CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_INVALID_IS_EVENT,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,12, new CP640CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_VALID_OPERATING_MODES,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,14, new CP640CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_SPN,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,15, new CP640CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_FMI,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,16, new CP640CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_SEND_DM1,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,17, new CP640CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_LED_SELECT,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,18, new CP640CAux2Input()));
			ParameterAdd(new Parameter(ParameterId.EVENT_AUX_IN_2_FLASH_RATE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,68,19, new CP640CAux2Input()));		
			// Block 75, the emergency stop, also passes GROUP_SWITCH_INPUTS_SETUP but has null in
			// every field, unlike blocks 64 to 68.
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_INPUT_SIGNAL,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,0,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_OUTPUT_SIGNAL,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,1,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,2,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_COMPARE_VALUE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,3,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_OUTPUT_VALUE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,4,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,5,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_TTL,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,6,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_PRIORITY,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,7,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_ERROR_OPP,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,8,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,9,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,10,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_DISABLE_STATES,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,11,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_INVALID_IS_EVENT,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,12,null));
			// In block 75 field 13 is null like all the others, so nothing marks it out here.
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_VALID_OPERATING_MODES,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,14,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_SPN,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,15,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_FMI,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,16,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_SEND_DM1,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,17,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_LED_SELECT,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,18,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_ESTOP_FLASH_RATE,ParameterGroupId.GROUP_SWITCH_INPUTS_SETUP,4,true,75,19,null));		
			// Block 76, the visual autostart alarm, passes GROUP_EVENT_EXTRN_IN and null
			// throughout, in the same pattern as block 35.
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,0,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,1,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,2,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,3,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,4,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,5,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,6,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,7,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,8,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,9,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,10,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,11,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,12,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,14,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,15,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,16,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,17,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,18,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_AUTOSTART_ALARM_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_IN,4,true,76,19,null));		
			// Block 77, the visual alarm alarm, passes GROUP_EVENT_EXTRN_OUT and null throughout,
			// like block 36.
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,0,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,1,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,2,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,3,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,4,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,5,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,6,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,7,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,8,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,9,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,10,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,11,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,12,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,14,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,15,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,16,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,17,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,18,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_ALARM_ALARM_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,77,19,null));		
			// Block 78, the visual warning alarm, passes GROUP_EVENT_EXTRN_OUT and null
			// throughout, like block 37.
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,0,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,1,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,2,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,3,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,4,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,5,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,6,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,7,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,8,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,9,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,10,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,11,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,12,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,14,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,15,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,16,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,17,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,18,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_VISUAL_WARNING_ALARM_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,78,19,null));		
			// Block 79, the transducer switch faulty event, is the last event block registered. It
			// passes GROUP_EVENT_EXTRN_OUT and null in every field.
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_INPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,0,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_OUTPUT_SIGNAL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,1,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_ENABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,2,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_COMPARE_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,3,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_OUTPUT_VALUE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,4,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_DISABLE_DEBOUNCE_TIME,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,5,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_TTL,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,6,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_PRIORITY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,7,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_ERROR_OPP,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,8,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_COMPARE_VALUE_MODE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,9,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_ENGINE_RUN_IGNORE_DELAY,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,10,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_DISABLE_STATES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,11,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_INVALID_IS_EVENT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,12,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_VALID_OPERATING_MODES,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,13,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_COMPARE_VALUE_IS_DBITEM,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,14,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_SPN,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,15,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_FMI,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,16,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_SEND_DM1,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,17,null));
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_LED_SELECT,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,18,null));
			// Ends the event blocks. All told they cover blocks 0 to 14, 35 to 37, 46 to 53, 63 to
			// 68 and 75 to 79: thirty-seven blocks of twenty fields each.
			ParameterAdd(new Parameter(ParameterId.EVENT_XDUCER_SW_FAULTY_FLASH_RATE,ParameterGroupId.GROUP_EVENT_EXTRN_OUT,4,true,79,19,null));		
			// Back to the six-argument form. The CAN bus termination entry takes 192 with count 1
			// in GROUP_SYSTEM.
			ParameterAdd(new Parameter(ParameterId.CANBUS_TERM_RES_ENABLED, ParameterGroupId.GROUP_SYSTEM, 192, 1, false,null));
			// The prestart self test and its duration take 632 and 630, written in reverse order.
			// With the entries above, 618 to 632 are used by entries scattered through the
			// constructor.
			ParameterAdd(new Parameter(ParameterId.NV_PRESTART_OUTPUT_SELF_TEST, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 632, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_SELF_TEST_DURATION, ParameterGroupId.GROUP_EVENT_EXTRN_OUT, 630, 2, false, null));
			// The transducer 1 entries pass GROUP_INPUT_SETUP with count 4. The 4 mA and 20 mA
			// values take 194 and 196 and pass null.
			ParameterAdd(new Parameter(ParameterId.TRANSUDCER_1_4mA_VALUE, ParameterGroupId.GROUP_INPUT_SETUP, 194, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.TRANSUDCER_1_20mA_VALUE, ParameterGroupId.GROUP_INPUT_SETUP, 196, 4, false, null));
			// Setup units (198) and display units (200) each get their own
			// CP640CTransducerSetupUnits1Verify. They are the only transducer entries with an
			// object.
			ParameterAdd(new Parameter(ParameterId.TRANSUDCER_1_SETUP_UNITS, ParameterGroupId.GROUP_INPUT_SETUP, 198, 4, false, new CP640CTransducerSetupUnits1Verify()));
			ParameterAdd(new Parameter(ParameterId.TRANSUDCER_1_DISPLAY_UNITS, ParameterGroupId.GROUP_INPUT_SETUP, 200, 4, false, new CP640CTransducerSetupUnits1Verify()));
			// The zero offset takes 266, separate from the 194 to 204 range used by the other
			// transducer entries, though it is written among them.
			ParameterAdd(new Parameter(ParameterId.TRANSDUCER_1_ZERO_OFFSET, ParameterGroupId.GROUP_INPUT_SETUP, 266, 4, false, null));
			// The two name entries take 202 and 204 with count 4 and pass null.
			ParameterAdd(new Parameter(ParameterId.TRANSUDCER_1_NAME_LSTR, ParameterGroupId.GROUP_INPUT_SETUP, 202, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.TRANSUDCER_1_NAME_RSTR, ParameterGroupId.GROUP_INPUT_SETUP, 204, 4, false, null));
			// The four data source entries (tach, hours, coolant temperature, oil pressure) take
			// 772 to 775 in order, each with count 1 in GROUP_SYSTEM. They are the last entries
			// the constructor registers.
			ParameterAdd(new Parameter(ParameterId.NV_ENGINE_TACH_DATA_SOURCE, ParameterGroupId.GROUP_SYSTEM, 772, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_ENGINE_HOURS_DATA_SOURCE, ParameterGroupId.GROUP_SYSTEM, 773, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.NV_ENGINE_COOLANT_TEMP_DATA_SOURCE, ParameterGroupId.GROUP_SYSTEM, 774, 1, false,null));
			ParameterAdd(new Parameter(ParameterId.NV_ENGINE_OIL_PRESSURE_DATA_SOURCE, ParameterGroupId.GROUP_SYSTEM, 775, 1, false, null));
		}
	}
} 
