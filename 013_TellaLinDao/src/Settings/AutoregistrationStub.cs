/*
 * Plain holder of three autoregistration settings: an allow flag, a default UserRights value and
 * an automatic-licensing flag.
 */
namespace TellaLin.Dao.Settings {
	using TellaLin.Enums.Users;
	using System;

	public class AutoregistrationStub : IAutoregistration {
		public bool IsAutoregistrationAllowed { get; set; }
		public UserRights DefaultUserRights { get; set; }
		public Boolean IsAutomaticLicensing { get; set; }
	}
}
