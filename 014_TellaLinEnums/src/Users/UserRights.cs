/*
 * Account rights fall into three groups: negative states (Deleted -20, None -10, Fired -5), access
 * levels View to ITSupport numbered 0 to 10, and single-bit flags from Inactive (16) to
 * ManagerSurrogate (256). Levels stay below 16, so one level ORed with flags keeps both readable:
 * Manager (8) | Timerecording (32) is 40, and 40 & 15 gives 8 back.
 */
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.Users
{
	[TypeConverter(typeof(UITypeConverter))]
	// Flags: the update provider (016) combines the rights from Inactive on, and the combinations
	// must pass WCF's serialization.
	[System.Flags]
	public enum UserRights
	{
		[UIDescription(typeof(UserRightsRes))]
		Deleted = -20,
		[UIDescription(typeof(UserRightsRes))]
		None = -10,
		[UIDescription(typeof(UserRightsRes))]
		Fired = -5,
		[UIDescription(typeof(UserRightsRes))]
		View = 0,
		[UIDescription(typeof(UserRightsRes))]
		Edit = 1,
		[UIDescription(typeof(UserRightsRes))]
		Full = 2,
		[UIDescription(typeof(UserRightsRes))]
		Admin = 3,
        [UIDescription(typeof(UserRightsRes))]
        HumanResourceAndProjectManager = 4,
        [UIDescription(typeof(UserRightsRes))]
        PrivacyOfficer = 5,
        [UIDescription(typeof(UserRightsRes))]
        HumanResource = 6,
        [UIDescription(typeof(UserRightsRes))]
		Assistant = 7,
		[UIDescription(typeof(UserRightsRes))]
		Manager = 8,
		[UIDescription(typeof(UserRightsRes))]
		ManagementTeam = 9,
		[UIDescription(typeof(UserRightsRes))]
		ITSupport = 10,
		/// <summary>
		/// Levels are not separate bits, so two levels cannot be combined: Edit (1) | Manager (8)
		/// is 9, which is ManagementTeam.
		/// </summary>
		[UIDescription(typeof(UserRightsRes))]
		Inactive = 16,
		[UIDescription(typeof(UserRightsRes))]
		Timerecording = 32,
		[UIDescription(typeof(UserRightsRes))]
		TellaLinWorker = 64,
		[UIDescription(typeof(UserRightsRes))]
		AdfstWorker = 128,
		[UIDescription(typeof(UserRightsRes))]
		ManagerSurrogate = 256
	}
}
