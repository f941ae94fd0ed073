/*
 * Compares two objects of the same type, looking only at public instance properties marked with
 * DataMember. Dates are compared to the second, sequences element by element, nested DataContract
 * types recursively, and everything else with Equals. The first mismatch returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace PrilaVia.Utils
{
    public static class DataContractHelper
    {
        public static bool EqualsDto<T>(this T dto, T compareTo)
        {
            // Properties come from the runtime type of dto, so compareTo must be non-null and
            // expose those same properties for GetValue to succeed.
            var properties = dto.GetType().GetProperties(
                BindingFlags.FlattenHierarchy | BindingFlags.Public
                                              | BindingFlags.Instance);

            foreach (PropertyInfo prop in properties)
            {
                if (prop.GetCustomAttribute<DataMemberAttribute>() == null)
                {
                    continue;
                }

                var objectComparable = prop.GetValue(dto);
                var otherObjectComparable = prop.GetValue(compareTo);

                // Two nulls count as equal, while exactly one null is a mismatch.
                if (objectComparable == null && otherObjectComparable == null)
                {
                    continue;
                }

                if (objectComparable == null || otherObjectComparable == null)
                {
                    return false;
                }

                // Fractions of a second and DateTime.Kind are ignored, so 10:00:00.100 and
                // 10:00:00.900 on the same day compare equal.
                if (objectComparable is DateTime && otherObjectComparable is DateTime)
                {
                    DateTime objectComparableDate = (DateTime) objectComparable;
                    DateTime otherObjectComparableDate = (DateTime) otherObjectComparable;
                    if (objectComparableDate.Year != otherObjectComparableDate.Year ||
                        objectComparableDate.Month != otherObjectComparableDate.Month ||
                        objectComparableDate.Day != otherObjectComparableDate.Day ||
                        objectComparableDate.Hour != otherObjectComparableDate.Hour ||
                        objectComparableDate.Minute != otherObjectComparableDate.Minute ||
                        objectComparableDate.Second != otherObjectComparableDate.Second)
                    {
                        return false;
                    }
                }
                else
                {
                    // Strings are IEnumerable as well and are compared here as character
                    // sequences. When the sequences differ, control falls through to the
                    // DataContract and Equals checks instead of returning false at once.
                    var first = objectComparable as System.Collections.IEnumerable;
                    if (first != null)
                    {
                        var second = otherObjectComparable as System.Collections.IEnumerable;
                        if (second != null && first.Cast<object>().SequenceEqual(second.Cast<object>()))
                        {
                            continue;
                        }
                    }

                    // Nested data contracts recurse on the runtime value, so only their own
                    // DataMember properties decide equality.
                    if (objectComparable.GetType().GetCustomAttribute<DataContractAttribute>() != null)
                    {
                        if (objectComparable.EqualsDto(otherObjectComparable) == false)
                        {
                            return false;
                        }
                        continue;
                    }

                    if (!objectComparable.Equals(otherObjectComparable))
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
