/*
 * None is -1, so default(OvertimeCutMode) is Monthly (0), not None. Cumulative is 1.
 */
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.Users
{
	[TypeConverter(typeof(UITypeConverter))]
	public enum OvertimeCutMode
	{
		[UIDescription(typeof(OvertimeCutModeRes))]
		None = -1,
		[UIDescription(typeof(OvertimeCutModeRes))]
		Monthly = 0,
		[UIDescription(typeof(OvertimeCutModeRes))]
		Cumulative = 1
	}
}
