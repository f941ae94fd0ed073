/*
 * Contract kinds: Employee to Shiftworker are 0 to 3, Undefined is -1, and the rest are set
 * explicitly to 4 to 8.
 */
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.Users
{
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
		Shiftworker,
		[UIDescription(typeof(WorkContractRes))]
		Undefined = -1,
		/// <summary>
		/// The explicit 4 is needed because after Undefined (-1) an implicit value would be 0,
		/// colliding with Employee.
		/// </summary>
		[UIDescription(typeof(WorkContractRes))]
		EmployerBased = 4,
		[UIDescription(typeof(WorkContractRes))]
		MiniJob = 5,
		[UIDescription(typeof(WorkContractRes))]
		NoRightToVacation = 6,
		[UIDescription(typeof(WorkContractRes))]
		OnCallBackBasis = 7,
		[UIDescription(typeof(WorkContractRes))]
		WorkingStudent = 8
	}
}
