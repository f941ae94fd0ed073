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
	}

}
