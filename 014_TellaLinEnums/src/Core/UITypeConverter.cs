using System;
using System.ComponentModel;
using System.Globalization;

namespace TellaLin.Enums.Core
{
    /// <summary>
    /// Type converter for UI usage.
    /// </summary>
    /// <seealso cref="TypeConverter" />
    public class UITypeConverter : TypeConverter
    {
        /// <summary>
        /// Returns whether this converter can convert an object of the given type to the type of this converter, using the specified context.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.</param>
        /// <param name="destinationType">A <see cref="T:System.Type" /> that represents the type you want to convert to.</param>
        /// <returns>
        /// true if this converter can perform the conversion; otherwise, false.
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">
        /// The <paramref name="destinationType" /> parameter is null.
        /// </exception>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Always reports that it can convert to string, whatever the source type.
            if (destinationType == typeof(string))
            {
                return true;
            }

            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Converts the given value object to the specified type, using the specified context and culture information.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.</param>
        /// <param name="culture">A <see cref="T:System.Globalization.CultureInfo" />. If null is passed, the current culture is assumed.</param>
        /// <param name="value">The <see cref="T:System.Object" /> to convert.</param>
        /// <param name="destinationType">The <see cref="T:System.Type" /> to convert the <paramref name="value" /> parameter to.</param>
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">
        /// The <paramref name="destinationType" /> parameter is null.
        /// </exception>
        /// <exception cref="T:System.ArgumentException">
        /// The conversion cannot be performed.
        /// </exception>
        /// <exception cref="System.NotSupportedException"></exception>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                // Works for named enum members: the member name is looked up as a field. A
                // combined flags value such as "Employee, Project" or an undefined number finds no
                // field and falls back to ToString.
                var field = value.GetType().GetField(value.ToString());
                if (field == null)
                {
                    // A null value throws here before any fallback, since GetType is called on it.
                    return value.ToString();
                }

                var attributes = (UIDescriptionAttribute[])field.GetCustomAttributes(typeof(UIDescriptionAttribute), false);
                // Only the first UIDescription on the field is used; a field without one shows its
                // member name.
                return attributes.Length > 0 ? attributes[0].GetDescription(field.Name) : value.ToString();
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
