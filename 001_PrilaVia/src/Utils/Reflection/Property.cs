using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace PrilaVia.Utils.Reflection
{
    /// <summary>
    /// Reads and writes one property of an object.
    /// </summary>
    public class Property
    {
        public Property(PropertyInfo propertyInfo)
        {
            PropertyInfo = propertyInfo;
        }

        public PropertyInfo PropertyInfo { get; }

        public object GetValue(object instance) => PropertyInfo.GetValue(instance, null);

        public void SetValue(object instance, object value) => PropertyInfo.SetValue(instance, value, null);

        /// <summary>
        /// The public instance properties declared by the type, each with its accessor.
        /// </summary>
        public static IEnumerable<KeyValuePair<PropertyInfo, Property>> GetPropertyInstances(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                       .Where(p => p.GetIndexParameters().Length == 0)
                       .Select(p => new KeyValuePair<PropertyInfo, Property>(p, new Property(p)));
        }
    }
}
