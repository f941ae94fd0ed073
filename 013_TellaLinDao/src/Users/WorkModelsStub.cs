/*
 * Pairs a user's current work model with an optional regular one, stamping the user id onto both.
 */
using System;

namespace TellaLin.Dao.Users
{
	// a pair of workmodels
	public class WorkModelsStub : IWorkModels
	{
		public WorkModelsStub(Guid userId, IWorkModel currentWorkModels, IWorkModel regularWorkModel)
		{
			UserId = userId;
			CurrentWorkModel = currentWorkModels;
			RegularWorkModel = regularWorkModel;
			// Requires a non-null current model; a null regular model is allowed and left
			// unstamped.
			CurrentWorkModel.UserId = userId;
			if (RegularWorkModel != null)
				RegularWorkModel.UserId = userId;
		}

		public Guid UserId { get; set; }

		/// <summary>
		/// Reads and writes the current model's ValidSince.
		/// </summary>
		public DateTime ValidSince
		{
			get { return CurrentWorkModel.ValidSince; }
			set { CurrentWorkModel.ValidSince = value; }
		}

		public IWorkModel CurrentWorkModel { get; }

		public IWorkModel RegularWorkModel { get; }
	}
}
