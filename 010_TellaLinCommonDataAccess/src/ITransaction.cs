/*
 * Unit of work that can be flushed, rolled back or committed; Commit returns the recorded object
 * modifications.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.AuditTrail;

namespace TellaLin.Common.DataAccess
{
	/// <summary>
	/// Summary description for ITransaction.
	/// </summary>
	public interface ITransaction : IDisposable
	{

		#region Methods
		List<IObjectModification> Commit();
		void Flush();
		void Rollback();
		#endregion
	}
}
