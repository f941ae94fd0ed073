using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace PrilaVia.Utils
{
	/// <summary>
	/// Gives ability to locate objects by property is custom collection
	/// </summary>
	/// <typeparam name="T">Type of 'main' object</typeparam>
	public class PropertyComparer<T> : IEqualityComparer<T>
	{
		private readonly PropertyInfo propertyInfo;

		/// <summary>
		/// Initializes a new instance of the PropertyComparer class.
		/// </summary>
		/// <param name="propertyName">Name of the property to use for comparisons</param>
		/// <exception cref="ArgumentException">No property with the given name is found in T</exception>
		public PropertyComparer(string propertyName)
		{
			PropertyInfo[] properties = typeof(T).GetPublicProperties();
			// Names match case-sensitively, and the first match wins.
			propertyInfo = properties.FirstOrDefault(p => p.Name == propertyName);
			if (propertyInfo == null) throw new ArgumentException(string.Format("{0} is not a property of type {1}.", propertyName, typeof(T)));
		}

		public bool Equals(T x, T y)
		{
			object xValue = propertyInfo.GetValue(x, null);
			object yValue = propertyInfo.GetValue(y, null);
			// Two null values are equal. Null x or y themselves make GetValue throw.
			if (xValue == null) return yValue == null;
			return xValue.Equals(yValue);
		}

		public int GetHashCode(T obj)
		{
			object propertyValue = propertyInfo.GetValue(obj, null);
			if (propertyValue != null) return propertyValue.GetHashCode();
			// A null value hashes to 0, which is consistent with Equals treating two nulls as
			// equal.
			return 0;
		}
	}
}
