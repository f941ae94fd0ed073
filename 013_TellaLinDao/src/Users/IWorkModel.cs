/*
 * One dated work model for a user. It holds a weekly workday count and weekly hours, one IWorkday
 * for each weekday, and a short-time work flag, and DisplayName has only a getter.
 */
using System;

using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users
{
	public interface IWorkModel : IEntity
	{
		Guid UserId { get; set; }
		

		String DisplayName { get; }
		DateTime ValidSince { get; set; }
		Double WorkdaysPerWeek { get; set; }
		Double HoursPerWeek { get; set; }
		IWorkday Monday { get; set; }
		IWorkday Tuesday { get; set; }
		IWorkday Wednesday { get; set; }
		IWorkday Thursday { get; set; }
		IWorkday Friday { get; set; }
		IWorkday Saturday { get; set; }
		IWorkday Sunday { get; set; }
		Boolean IsShortTimeWork { get; set; }
		/// <summary>
		/// Both times are nullable, matching IWorkday's BeginOfCoreTime and EndOfCoreTime, so
		/// either bound can be left unset.
		/// </summary>
		void SetCoreTime(DateTime? beginOfCoreTime, DateTime? endOfCoreTime);
	}
}
