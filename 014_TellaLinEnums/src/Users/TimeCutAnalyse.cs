/*
 * States numbered 0 to 2 in order. NoCut is 0 and the default.
 */
namespace TellaLin.Enums.Users
{
	public enum TimeCutAnalyse
	{
		NoCut,
		Foreseeable,
		Cutted
	}
}
