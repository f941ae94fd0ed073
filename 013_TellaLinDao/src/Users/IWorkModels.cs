/*
 * Groups a user's work models by UserId and ValidSince, with read-only current and regular models.
 */
using System;

namespace TellaLin.Dao.Users
{
	public interface IWorkModels
	{
		Guid UserId { get; set; }
		DateTime ValidSince { get; set; }
		IWorkModel CurrentWorkModel { get; }
		IWorkModel RegularWorkModel { get; }
	}
}
