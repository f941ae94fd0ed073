using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace PrilaVia.Utils
{
    /// <summary>
    /// Provides extension methods for simple data types.
    /// </summary>
    public static class BasicExtensions
    {
        #region Object extensions

        /// <summary>
        /// Checks if given object is null.
        /// </summary>
        /// <param name="source">Object being checked</param>
        /// <returns>True if object is null, false otherwise.</returns>
        public static bool IsNull(this object source)
        {
            return source == null;
        }

        #endregion

        #region String extensions

        /// <summary>
        /// Checks if given string is null or empty.
        /// </summary>
        /// <param name="source">Text being checked</param>
        /// <returns>True if string is null or empty, false otherwise.</returns>
        public static bool IsNullOrEmpty(this string source)
        {
            return string.IsNullOrEmpty(source);
        }

        /// <summary>
        /// Checks if given string is not null or empty.
        /// </summary>
        /// <param name="source">Text being checked</param>
        /// <returns>True if string is not null or empty, false otherwise.</returns>
        public static bool IsNotNullOrEmpty(this string source)
        {
            return !string.IsNullOrEmpty(source);
        }

        #endregion

        #region IEnumerable Extensions

        /// <summary>
        /// Checks if the collection is null or empty.
        /// </summary>
        /// <typeparam name="T">Type of elements in collection.</typeparam>
        /// <param name="source">Collection being checked.</param>
        /// <returns>True if collection is null or empty, false otherwise.</returns>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> source)
        {
            if (source == null)
            {
                return true;
            }
            var collection = source as ICollection<T>;
            return (collection != null) ? (collection.Count < 1) : (!source.Any());
        }

        /// <summary>
        /// Checks if given object is not null.
        /// </summary>
        /// <param name="source">Object being checked</param>
        /// <returns>True if object is not null, false otherwise.</returns>
        public static bool IsNotNull(this object source)
        {
            return source != null;
        }

        /// <summary>
        /// Checks if given guid is not empty.
        /// </summary>
        /// <param name="source">Guid being checked</param>
        /// <returns>True if object is not empty, false otherwise.</returns>
        public static bool IsNotEmpty(this Guid source)
        {
            return source != Guid.Empty;
        }

        public static bool IsEmpty(this Guid source)
        {
            return source == Guid.Empty;
        }

        /// <summary>
        /// Checks if the string values are not equal.
        /// </summary>
        /// <param name="source">Text being compared</param>
        /// <param name="value">Text to compare with</param>
        /// <returns>True if string values are not equal, false otherwise.</returns>
        public static bool EqualsNot(this string source, string value)
        {
            return !source.Equals(value);
        }

        /// <summary>
        /// Checks if collection is not null and contains the values.
        /// </summary>
        /// <typeparam name="T">Type of elements in collection</typeparam>
        /// <param name="source">Collection containing the elements</param>
        /// <returns>True if the collection is not null and contains elements, false otherwise.</returns>
        public static bool AreNotNullAndNotEmpty<T>(this IEnumerable<T> source)
        {
            if (source == null)
            {
                return false;
            }
            return source.Any();
        }

        #endregion

        public static bool ContainsAll<T>(this IEnumerable<T> containingList, IEnumerable<T> lookupList)
        {
            return !lookupList.Except(containingList).Any();
        }

        public static bool IsValidEmailAddress(this string emailAddress)
        {
            var emailValidator = new EmailAddressAttribute();
            return emailValidator.IsValid(emailAddress);
        }

        public static bool HasInvalidEmailFormat(this string email)
        {
            return !email.IsValidEmailAddress();
        }

        public static PropertyInfo[] GetPublicProperties(this Type type) {
            if (type.IsInterface) {
                var propertyInfos = new List<PropertyInfo>();

                var considered = new List<Type>();
                var queue = new Queue<Type>();
                considered.Add(type);
                queue.Enqueue(type);
                while (queue.Count > 0) {
                    var subType = queue.Dequeue();
                    foreach (var subInterface in subType.GetInterfaces()) {
                        if (considered.Contains(subInterface)) continue;

                        considered.Add(subInterface);
                        queue.Enqueue(subInterface);
                    }

                    var typeProperties =
                        subType.GetProperties(
                            BindingFlags.FlattenHierarchy
                            | BindingFlags.Public | BindingFlags.Instance
                        ).Where(x => !propertyInfos.Contains(x));

                    propertyInfos.InsertRange(0, typeProperties);
                }

                return propertyInfos.ToArray();
            }

            return type.GetProperties(BindingFlags.FlattenHierarchy | BindingFlags.Public | BindingFlags.Instance);
        }
    }
}
