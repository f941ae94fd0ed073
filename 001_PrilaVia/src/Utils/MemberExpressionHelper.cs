using System;
using System.Linq.Expressions;

namespace PrilaVia.Utils
{
    /// <summary>
    /// Helpers to analyze LinQ expressions.
    /// </summary>
    public static class MemberExpressionHelper
    {
        /// <summary>
        /// Gets the name of the property
        /// </summary>
        /// <param name="propertyAccessor">
        /// Property name using a custom lambda if more than one class implements the property to find.
        /// Default property accessor lambda: (model) => model.PropertyName
        /// </param>
        /// <returns>Property name</returns>
        public static string GetPropertyName<T>(Expression<Func<T>> propertyAccessor)
        {
            return ((MemberExpression) propertyAccessor.Body).Member.Name;
        }

        /// <summary>
        /// Gets the name of a property of a type
        /// </summary>
        public static string GetPropertyName<TClass, T>(this Expression<Func<TClass, T>> propertyAccessor)
        {
            return ((MemberExpression) propertyAccessor.Body).Member.Name;
        }
    }
}
