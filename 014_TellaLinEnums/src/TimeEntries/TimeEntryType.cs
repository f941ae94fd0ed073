using TellaLin.Enums.Core;


namespace TellaLin.Enums.TimeEntries
{
	/// <summary>
	/// Time entry type.
	/// </summary>
	[System.Serializable]
	[System.ComponentModel.TypeConverter(typeof(UITypeConverter))]
	public enum TimeEntryType
	{
		/// <summary>Normal work.</summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.WorkTime))]
		WorkTime = 0,
		/// <summary>Driving time.</summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.DrivingTime))]
		DrivingTime,
		/// <summary>Holidays.</summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.Leave))]
		Leave,
		/// <summary>Sickness.</summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.Sickness))]
		Sickness,
		/// <summary>Take overtime.</summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.TakeOvertime))]
		TakeOvertime,
		/// <summary>Special leave.</summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.SpecialLeave))]
		SpecialLeave,
		/// <summary>Official holiday.</summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.OfficialBankHoliday))]
		OfficialBankHoliday,
		/// <summary>Weekend.</summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.Weekend))]
		Weekend,
		/// <summary>Weekday (MO-FR).</summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.Weekday))]
		Weekday,
		/// <summary>            
		/// Work expected, but missing.
		/// </summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.MissingWorkday))]
		MissingWorkday,
		/// <summary>Sickness not paid by Employer.</summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.SicknessNotPaid))]
		SicknessNotPaid,
		/// <summary>            
		/// Non paid absence.
		/// </summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.Absence))]
		Absence,
		/// <summary>            
		/// Declare worktime not as Leave but as CutTime.
		/// </summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.CutTime))]
		CutTime,
		/// <summary>On-call service.</summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.OnCallService))]
		OnCallService,
		/// <summary>Remote work.</summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.RemoteWork))]
		RemoteWork,
		/// <summary>No Work Day / Holiday.</summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.NoWorkDay))]
		NoWorkDay,
		/// <summary>            
		/// System overtime limit.
		/// </summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.System_OvertimeLimit))]
		System_OvertimeLimit = 100,
		/// <summary>            
		/// System overtime limit payout.
		/// </summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.System_OvertimeLimitPayOut))]
		System_OvertimeLimitPayOut,
		/// <summary>            
		/// Convert OT to Leave.
		/// </summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.System_OvertimeToLeave))]
		System_OvertimeToLeave,
		/// <summary>            
		/// Convert Leave to OT.
		/// </summary>
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.System_LeaveToOvertime))]
		System_LeaveToOvertime,
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.Undefined))]
		Undefined = -1,
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.Break))]
		Break = 16,
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.Duration))]
		Duration = 17,
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.Incomplete))]
		Incomplete = 18,
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.Overtime))]
		Overtime = 19,
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.Business))]
		Business = 20,
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.Timeshift))]
		Timeshift = 21,
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.Compens))]
		Compens = 22,
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.Mobile))]
		Mobile = 23,
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.SystemOffline))]
		SystemOffline = 104,
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.SystemOfflineProcess))]
		SystemOfflineProcess = 105,
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.SystemLongTermOffline))]
		SystemLongTermOffline = 106,
		[UIDescription(typeof(TimeEntryTypeRes), nameof(TimeEntryTypeRes.SystemOfflineToWork))]
		SystemOfflineToWork = 107
	}


}
