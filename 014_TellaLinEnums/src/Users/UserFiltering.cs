/*
 * Thirteen filter choices numbered 0 to 12 in order. CurrentUser (0) is the default value.
 */
namespace TellaLin.Enums.Users
{
	public enum UserFiltering
	{
		CurrentUser,
		AllUser,
		SelfDefined,
		Active,
		ByLogonName,
		ExceptSystemUsers,
		FilterOnlyWithActiveVacation,
		Inactive,
		IncludeTechnicalUser,
		MemberOfAll,
		NoDeletedUsers,
		UsersWithUserProfileButNoTpUserOnly,
		AlwaysBelowCurrentlyLoggedOnUser
	}
}
