using TellaLin.Enums.Core;


namespace TellaLin.Enums.Reporting
{
	/// <summary>
	/// Arbeitsstatus.
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof(UITypeConverter))]
	public enum AttendanceState
	{
		/// <summary>Undefined</summary>
		[UIDescription(typeof(AttendanceStateRes), nameof(AttendanceStateRes.Undefined))]
		Undefined = 0,
		/// <summary>Green</summary>
		[UIDescription(typeof(AttendanceStateRes), nameof(AttendanceStateRes.Green))]
		Green = 1,
		/// <summary>Blue</summary>
		[UIDescription(typeof(AttendanceStateRes), nameof(AttendanceStateRes.Blue))]
		Blue = 2,
		/// <summary>Black</summary>
		[UIDescription(typeof(AttendanceStateRes), nameof(AttendanceStateRes.Black))]
		Black = 3,
		/// <summary>Gray</summary>
		[UIDescription(typeof(AttendanceStateRes), nameof(AttendanceStateRes.Gray))]
		Gray = 4,
		/// <summary>Yellow</summary>
		[UIDescription(typeof(AttendanceStateRes), nameof(AttendanceStateRes.Yellow))]
		Yellow = 5,
		/// <summary>Red</summary>
		[UIDescription(typeof(AttendanceStateRes), nameof(AttendanceStateRes.Red))]
		Red = 6,
		/// <summary>Turquoise</summary>
		[UIDescription(typeof(AttendanceStateRes), nameof(AttendanceStateRes.Turquoise))]
		Turquoise = 7,
		/// <summary>White</summary>
		[UIDescription(typeof(AttendanceStateRes), nameof(AttendanceStateRes.White))]
		White = 8,
		[UIDescription(typeof(AttendanceStateRes), nameof(AttendanceStateRes.Present))]
		Present = 9,
		[UIDescription(typeof(AttendanceStateRes), nameof(AttendanceStateRes.OutsideOfWork))]
		OutsideOfWork = 10,
		[UIDescription(typeof(AttendanceStateRes), nameof(AttendanceStateRes.Divergent))]
		Divergent = 11,
		[UIDescription(typeof(AttendanceStateRes), nameof(AttendanceStateRes.OnVacation))]
		OnVacation = 12,
		[UIDescription(typeof(AttendanceStateRes), nameof(AttendanceStateRes.TimeOff))]
		TimeOff = 13,
		[UIDescription(typeof(AttendanceStateRes), nameof(AttendanceStateRes.Ill))]
		Ill = 14,
		[UIDescription(typeof(AttendanceStateRes), nameof(AttendanceStateRes.Logon))]
		Logon = 15,
		[UIDescription(typeof(AttendanceStateRes), nameof(AttendanceStateRes.OffSite))]
		OffSite = 16,
		[UIDescription(typeof(AttendanceStateRes), nameof(AttendanceStateRes.Departed))]
		Departed = 17
	}

}
