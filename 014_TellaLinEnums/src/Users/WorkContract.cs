using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.Users
{
	/// <summary>
	/// Employee is 0 and therefore the default; order fixes the stored values.
	/// </summary>
	[TypeConverter(typeof(UITypeConverter))]
	public enum WorkContract
	{
		[UIDescription(typeof(WorkContractRes))]
		Employee,
		[UIDescription(typeof(WorkContractRes))]
		Freelancer,
		[UIDescription(typeof(WorkContractRes))]
		Wageworker,
		[UIDescription(typeof(WorkContractRes))]
		Shiftworker
	}
}
