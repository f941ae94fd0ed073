using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace PrilaVia.Utils
{
	/// <summary>
	/// RegionInfo routines.
	/// </summary>
	public class RegionInfoExtension
	{
		#region static fields

		/// <summary>
		/// Several cultures share a region, so only the first per two-letter code is kept; without
		/// this, ToDictionary would throw on duplicate keys.
		/// </summary>
		private static readonly Dictionary<string, RegionInfo> regions =
			CultureInfo.GetCultures(CultureTypes.SpecificCultures).Select(cult => new RegionInfo(cult.Name))
				.GroupBy(q => q.TwoLetterISORegionName).Select(g => g.First()).ToDictionary(key => key.TwoLetterISORegionName, v => v);

		#endregion

		#region static methods

		/// <summary>
		/// Returns RegionInfo by his two-letter ISO.
		/// </summary>
		/// <param name="twoLetterIso">Two-letter ISO.</param>
		/// <returns>RegionInfo or null.</returns>
		public static RegionInfo GetRegionInfoByTwoLetterIso(String twoLetterIso)
		{
			RegionInfo value;
			// The lookup is case-sensitive and keys are upper case, so "de" returns null where
			// "DE" matches. A null key throws.
			if (!regions.TryGetValue(twoLetterIso, out value))
				return null;
			return value;
		}

		#endregion
	}
}
