/*
 * None is -1. UserAccount is 0 and the default, and TechincalAccount is 1.
 */
namespace TellaLin.Enums.Users
{
	public enum UserAccountType
	{
		None = -1,
		UserAccount,
		TechincalAccount
	}
}
