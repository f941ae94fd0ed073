using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace PrilaVia.Utils
{
	/// <summary>
	/// Extension methods for ObservableCollection.
	/// </summary>
	public static class ObservableCollectionExtension
	{
		/// <summary>
		/// Converts IEnumerable to ObservableCollection.
		/// </summary>
		/// <typeparam name="T">Type of items.</typeparam>
		/// <param name="enumerable">IEnumerable.</param>
		/// <returns>Built collection.</returns>
		public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> enumerable)
		{
			// The items are copied once, so later changes to the source are not reflected. A null
			// source throws.
			return new ObservableCollection<T>(enumerable);
		}
	}
}
