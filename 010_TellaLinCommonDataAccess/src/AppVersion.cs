using System;
using PrilaVia.Data;

namespace TellaLin.Common.DataAccess
{
	/// <summary>
	/// One row of the GLOBAL table records one installed version of one application, so a database
	/// holds many rows per AppKey and the newest is found by InstallDate.
	/// </summary>
	[Serializable]
	[Table("GLOBAL")]
	public class AppVersion : Entity, TellaLin.Module.Infrastructure.DatabaseProvider.IAppVersion
	{
		private string appKey;
		/// <summary>
		/// Key indicating the application using this AppVersion row
		/// </summary>
		[Required, PropertyLength(32)]
		[PropertyName("APPKEY")]
		public string AppKey
		{
			get { return appKey; }
			set { appKey = value; }
		}

		private string version;
		/// <summary>
		/// Version number of the given application.
		/// </summary>
		[PropertyLength(20)]
		[PropertyName("VERSION")]
		public string Version
		{
			get { return version; }
			set { version = value; }
		}

		private DateTime installDate;
		/// <summary>
		/// Date when this version was installed on the current database.
		/// </summary>
		[PropertyName("INSTALLDATE")]
		public DateTime InstallDate
		{
			get { return installDate; }
			set { installDate = value; }
		}

		private bool isInconsistent;
		/// <summary>
		/// Gets or sets the is inconsistent.
		/// </summary>
		/// <value>The is inconsistent.</value>
		[PropertyName("INCONSISTENT")]
		public bool IsInconsistent
		{
			get { return isInconsistent; }
			set { isInconsistent = value; }
		}

		#region Overrides of Entity
		/// <summary>
		/// The mapper calls this to get a fresh empty instance to fill from a row, so it must
		/// return a new AppVersion each time.
		/// </summary>
		public override IValueObject CreateNewObject()
		{
			return new AppVersion();
		}
		#endregion
	}

	/// <summary>
	/// Projection carrying only the Version column, letting a query read the version without
	/// materialising the whole AppVersion row.
	/// </summary>
	public class AppVersionProjection
	{

		private string version;
		[PrilaVia.Data.Projection.Attributes.ProjectOntoProperty(typeof (AppVersion), "Version")]
		public string Version
		{
			get { return version; }
			set { version = value; }
		}
	}
}
