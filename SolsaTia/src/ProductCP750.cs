/*
 * Builds the parameter table for the CP750 product: a Product subclass whose constructor passes
 * ProductId.CP750 to the base class and then registers one Parameter per setting through
 * ParameterAdd. Each entry pairs a ParameterId with a ParameterGroupId, then two integers, a
 * boolean and a trailing null. In most contiguous runs below, an entry's third argument equals the
 * previous entry's third plus its fourth, so the fourth reads as the width each entry covers from
 * its third. Any code holding a CP750 instance reaches these settings through whatever Product
 * exposes, since this class adds no members of its own.
 */
namespace SolsaTia
{
	/// <summary>
	/// Adds nothing beyond the constructor, so all CP750 behaviour other than its parameter list
	/// comes from Product.
	/// </summary>
	public class ProductCP750 : Product
	{
		/// <summary>
		/// The base constructor runs before any ParameterAdd call, so the product id is already set
		/// when the table is filled. The entries are added in source order, which does not follow
		/// their third arguments; for example, 68 is added after 56, and 70 after 101.
		/// </summary>
		public ProductCP750() : base(ProductId.CP750)
		{
			// Unlike the rest, this entry's third argument is written in hex and its fourth is far
			// larger than any other width here, so it does not follow the adjacent-range pattern
			// of the later entries.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_SPLASHSCREEN, ParameterGroupId.GROUP_SYSTEM, 0xFF000000, 5123, false, null));
			// From here on every fourth argument is 1, 2, 4, 10 or 32, and the fifth argument is
			// false except for the four product-number entries further down.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_BUTTON_BEEP_ENABLE, ParameterGroupId.GROUP_SYSTEM, 60, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_IT4_DISPLAY_CONTROL_ENABLED, ParameterGroupId.GROUP_SYSTEM, 332, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_SPN_VERSION, ParameterGroupId.GROUP_SYSTEM, 72, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_ALARM_FILTER, ParameterGroupId.GROUP_SYSTEM, 74, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_ENABLE, ParameterGroupId.GROUP_SYSTEM, 108, 1, false, null));
			// The four key entries use consecutive third arguments 103 to 106, one per key at
			// width 1. Entry 108, registered just above, sits right after them at 108.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY1, ParameterGroupId.GROUP_SYSTEM, 103, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY2, ParameterGroupId.GROUP_SYSTEM, 104, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY3, ParameterGroupId.GROUP_SYSTEM, 105, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_PIN_KEY4, ParameterGroupId.GROUP_SYSTEM, 106, 1, false, null));
			// The second set of four keys runs 857 to 860. It starts just after 856, which is the
			// clear-error-codes entry added four lines below.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_SU_PIN_KEY1, ParameterGroupId.GROUP_SYSTEM, 857, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_SU_PIN_KEY2, ParameterGroupId.GROUP_SYSTEM, 858, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_SU_PIN_KEY3, ParameterGroupId.GROUP_SYSTEM, 859, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_SU_PIN_KEY4, ParameterGroupId.GROUP_SYSTEM, 860, 1, false, null));
			// The three address entries are registered in the order 76, 75, 78, so there is a gap
			// at 77 and the source order differs from the numeric order.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT, ParameterGroupId.GROUP_SYSTEM, 76, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_ENGINE, ParameterGroupId.GROUP_SYSTEM, 75, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_ADDRESS_J1939_TELEMENTRY, ParameterGroupId.GROUP_SYSTEM, 78, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_J1939_CLEAR_ERROR_CODES, ParameterGroupId.GROUP_SYSTEM, 856, 1, false, null));
			// The regional entries use 53, 54, 57 and 56 in that order, so 55 is not used here.
			// The language entry that follows is placed in GROUP_SYSTEM rather than
			// GROUP_REGIONAL, even though its ParameterId sits in the regional family.
			ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_DISTANCE, ParameterGroupId.GROUP_REGIONAL, 53, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_PRESSURE, ParameterGroupId.GROUP_REGIONAL, 54, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_VOLUME, ParameterGroupId.GROUP_REGIONAL, 57, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_TEMPERATURE, ParameterGroupId.GROUP_REGIONAL, 56, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.SYSTEM_REGIONAL_LANGUAGE, ParameterGroupId.GROUP_SYSTEM, 68, 1, false, null));
			// Sixteen layout entries cover four layouts of four positions each, with consecutive
			// third arguments from 86 to 101 at width 1. Layout n, position k maps to 86 + 4·(n−1)
			// + k, with k = 0 to 3 in the order UL, UR, LL, LR. For example, layout 3 LL is 86 + 8
			// + 2 = 96.
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_UL, ParameterGroupId.GROUP_LAYOUT, 86, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_UR, ParameterGroupId.GROUP_LAYOUT, 87, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_LL, ParameterGroupId.GROUP_LAYOUT, 88, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_1_LR, ParameterGroupId.GROUP_LAYOUT, 89, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_UL, ParameterGroupId.GROUP_LAYOUT, 90, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_UR, ParameterGroupId.GROUP_LAYOUT, 91, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_LL, ParameterGroupId.GROUP_LAYOUT, 92, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_2_LR, ParameterGroupId.GROUP_LAYOUT, 93, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_UL, ParameterGroupId.GROUP_LAYOUT, 94, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_UR, ParameterGroupId.GROUP_LAYOUT, 95, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_LL, ParameterGroupId.GROUP_LAYOUT, 96, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_3_LR, ParameterGroupId.GROUP_LAYOUT, 97, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_UL, ParameterGroupId.GROUP_LAYOUT, 98, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_UR, ParameterGroupId.GROUP_LAYOUT, 99, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_LL, ParameterGroupId.GROUP_LAYOUT, 100, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_4_LR, ParameterGroupId.GROUP_LAYOUT, 101, 1, false, null));
			// These two fullscale entries and the adjust entries below are grouped under
			// GROUP_REGIONAL, not GROUP_LAYOUT.
			ParameterAdd(new Parameter(ParameterId.GAUGE_TACHOMETER_FULLSCALE, ParameterGroupId.GROUP_REGIONAL, 70, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_VOLTMETER_FULLSCALE, ParameterGroupId.GROUP_REGIONAL, 66, 1, false, null));
			// The enable entry at 102 follows straight after the last layout slot at 101.
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_ADJUST_ENABLE, ParameterGroupId.GROUP_REGIONAL, 102, 1, false, null));
			// The four min/max entries occupy 917 to 920 but are added as suction min, discharge
			// min, suction max, discharge max, so their third arguments go 917, 919, 918, 920.
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_ADJUST_SUCTION_PRESS_MIN, ParameterGroupId.GROUP_REGIONAL, 917, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_ADJUST_DISCHARGE_PRESS_MIN, ParameterGroupId.GROUP_REGIONAL, 919, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_ADJUST_SUCTION_PRESS_MAX, ParameterGroupId.GROUP_REGIONAL, 918, 1, false, null));
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_ADJUST_DISCHARGE_PRESS_MAX, ParameterGroupId.GROUP_REGIONAL, 920, 1, false, null));
			// This is the only call with seven arguments: an extra true sits before the null, so
			// it reaches a different Parameter constructor overload. Its third argument, 922,
			// leaves 921 unused after 920.
			ParameterAdd(new Parameter(ParameterId.GAUGE_LAYOUT_ADJUST_FLOW_RATE_MAX, ParameterGroupId.GROUP_REGIONAL, 922, 2, false, true, null));
			// Sixteen interval entries of width 2 step by 2 from 112. Interval 16 sits at 112 +
			// 15·2 = 142 and ends at 144, which is exactly where the first remaining entry begins.
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_01, ParameterGroupId.GROUP_TIMERS, 112, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_02, ParameterGroupId.GROUP_TIMERS, 114, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_03, ParameterGroupId.GROUP_TIMERS, 116, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_04, ParameterGroupId.GROUP_TIMERS, 118, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_05, ParameterGroupId.GROUP_TIMERS, 120, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_06, ParameterGroupId.GROUP_TIMERS, 122, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_07, ParameterGroupId.GROUP_TIMERS, 124, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_08, ParameterGroupId.GROUP_TIMERS, 126, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_09, ParameterGroupId.GROUP_TIMERS, 128, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_10, ParameterGroupId.GROUP_TIMERS, 130, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_11, ParameterGroupId.GROUP_TIMERS, 132, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_12, ParameterGroupId.GROUP_TIMERS, 134, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_13, ParameterGroupId.GROUP_TIMERS, 136, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_14, ParameterGroupId.GROUP_TIMERS, 138, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_15, ParameterGroupId.GROUP_TIMERS, 140, 2, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_INTERVAL_16, ParameterGroupId.GROUP_TIMERS, 142, 2, false, null));
			// Sixteen remaining entries of width 4 step by 4 from 144. Entry n sits at 144 +
			// 4·(n−1), so entry 16 is at 204 and the block ends at 208.
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_01, ParameterGroupId.GROUP_TIMERS, 144, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_02, ParameterGroupId.GROUP_TIMERS, 148, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_03, ParameterGroupId.GROUP_TIMERS, 152, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_04, ParameterGroupId.GROUP_TIMERS, 156, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_05, ParameterGroupId.GROUP_TIMERS, 160, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_06, ParameterGroupId.GROUP_TIMERS, 164, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_07, ParameterGroupId.GROUP_TIMERS, 168, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_08, ParameterGroupId.GROUP_TIMERS, 172, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_09, ParameterGroupId.GROUP_TIMERS, 176, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_10, ParameterGroupId.GROUP_TIMERS, 180, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_11, ParameterGroupId.GROUP_TIMERS, 184, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_12, ParameterGroupId.GROUP_TIMERS, 188, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_13, ParameterGroupId.GROUP_TIMERS, 192, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_14, ParameterGroupId.GROUP_TIMERS, 196, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_15, ParameterGroupId.GROUP_TIMERS, 200, 4, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_REMAINING_16, ParameterGroupId.GROUP_TIMERS, 204, 4, false, null));
			// Sixteen text entries of width 32 step by 32 from 344. Entry 16 is at 344 + 15·32 =
			// 824 and ends at 856, the third argument of the clear-error-codes entry.
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_01, ParameterGroupId.GROUP_TIMERS, 344, 32, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_02, ParameterGroupId.GROUP_TIMERS, 376, 32, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_03, ParameterGroupId.GROUP_TIMERS, 408, 32, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_04, ParameterGroupId.GROUP_TIMERS, 440, 32, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_05, ParameterGroupId.GROUP_TIMERS, 472, 32, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_06, ParameterGroupId.GROUP_TIMERS, 504, 32, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_07, ParameterGroupId.GROUP_TIMERS, 536, 32, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_08, ParameterGroupId.GROUP_TIMERS, 568, 32, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_09, ParameterGroupId.GROUP_TIMERS, 600, 32, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_10, ParameterGroupId.GROUP_TIMERS, 632, 32, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_11, ParameterGroupId.GROUP_TIMERS, 664, 32, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_12, ParameterGroupId.GROUP_TIMERS, 696, 32, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_13, ParameterGroupId.GROUP_TIMERS, 728, 32, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_14, ParameterGroupId.GROUP_TIMERS, 760, 32, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_15, ParameterGroupId.GROUP_TIMERS, 792, 32, false, null));
			ParameterAdd(new Parameter(ParameterId.SERVICE_TIMERS_TEXT_16, ParameterGroupId.GROUP_TIMERS, 824, 32, false, null));
			// The product-number block is contiguous: 972 plus width 10 gives 982, the job number;
			// 982 plus 10 gives 992, the lock number; and 992 plus 4 gives 996, the serial number.
			// The serial number ends at 1000.
			ParameterAdd(new Parameter(ParameterId.PRODUCT_CONFIGNUMBER, ParameterGroupId.GROUP_SUPPORT, 972, 10, false, null));
			// From here through the lock number, the fifth argument is true. These four entries
			// are the only ones in the table where it is, and this one sits apart from the others
			// at 82 with width 2.
			ParameterAdd(new Parameter(ParameterId.PRODUCT_ADAPTERNUMBER, ParameterGroupId.GROUP_SUPPORT, 82, 2, true, null));
			ParameterAdd(new Parameter(ParameterId.PRODUCT_JOBNUMBER, ParameterGroupId.GROUP_SUPPORT, 982, 10, true, null));
			// The serial and lock numbers are both width 4, but they are registered in the reverse
			// of their numeric order, serial at 996 before lock at 992.
			ParameterAdd(new Parameter(ParameterId.PRODUCT_SERIALNUMBER, ParameterGroupId.GROUP_SUPPORT, 996, 4, true, null));
			// The lock number is grouped under GROUP_SYSTEM, while the other three entries flagged
			// with true are in GROUP_SUPPORT.
			ParameterAdd(new Parameter(ParameterId.PRODUCT_LOCKNUMBER, ParameterGroupId.GROUP_SYSTEM, 992, 4, true, null));
			// The last entry sits at 343, one position before the first text entry at 344, and is
			// registered after everything else despite its low third argument.
			ParameterAdd(new Parameter(ParameterId.THROTTLE_REQUEST_MINMAX_ENABLE, ParameterGroupId.GROUP_SYSTEM, 343, 1, false, null));

		}
	}
}
