using TellaLin.Enums.Users;

namespace TellaLin.Dao.Users
{
	/// <summary>
	/// Leave is stored in days and, with LeaveCalculation.Hours, also as an absolute value
	/// (hours). These helpers read and write that stored pair for a calculation mode.
	/// </summary>
	public static class LeaveHelper
	{
		/// <summary>
		/// Days: the stored days. Hours: the stored hours divided by leave per day, e.g. 24 h at
		/// 8 h per day gives 3; without stored hours or leave per day, the stored days.
		/// </summary>
		public static double GetLeaveAsDays(LeaveCalculation calculation, double storedLeaveAsDays, double? storedLeave, double leavePerDay)
		{
			if (calculation == LeaveCalculation.Hours && storedLeave.HasValue && leavePerDay != 0)
			{
				return storedLeave.Value / leavePerDay;
			}

			return storedLeaveAsDays;
		}

		/// <summary>
		/// Stores the days; with Hours also the matching hours (days times leave per day).
		/// </summary>
		public static void SetLeaveAsDays(LeaveCalculation calculation, out double storedLeaveAsDays, ref double? storedLeave, double leavePerDay, double value)
		{
			storedLeaveAsDays = value;
			if (calculation == LeaveCalculation.Hours)
			{
				storedLeave = value * leavePerDay;
			}
		}

		/// <summary>
		/// The stored hours with Hours; null (no absolute value) with Days.
		/// </summary>
		public static double? GetLeave(LeaveCalculation calculation, double? storedLeave) =>
			calculation == LeaveCalculation.Hours ? storedLeave : null;

		/// <summary>
		/// Stores the hours with Hours; with Days nothing absolute is kept.
		/// </summary>
		public static void SetLeave(LeaveCalculation calculation, out double? storedLeave, double? value) =>
			storedLeave = calculation == LeaveCalculation.Hours ? value : null;
	}
}
