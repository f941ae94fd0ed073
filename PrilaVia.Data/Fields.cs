using System;
using System.Linq;
using PrilaVia.Data.Fields;
using PrilaVia.Data.Util;

namespace PrilaVia.Data.Fields
{
    /// <summary>
    /// The change state of one field.
    /// </summary>
    public interface IModification
    {
        bool IsModified { get; }
        bool IsDeleted { get; }
        bool IsNew { get; }
    }

    /// <summary>
    /// One column value of a row: the value read (OldValue) and the value to write (Value). The
    /// field counts as modified while the two differ.
    /// </summary>
    public class Field : IModification
    {
        public Field(Internal.FieldDescription fieldDescription, object oldValue, object value)
        {
            FieldDescription = fieldDescription;
            OldValue = oldValue;
            Value = value;
        }

        public Internal.FieldDescription FieldDescription { get; }

        public string PropertyName => FieldDescription.CustomProperty.PropertyInfo.Name;

        public Type Type => FieldDescription.CustomProperty.PropertyInfo.PropertyType;

        public object OldValue { get; }

        public object Value { get; set; }

        public bool IsModified => !Equals(Value, OldValue);

        public bool IsNew { get; internal set; }

        /// <summary>
        /// Always false: the mapper deletes no rows.
        /// </summary>
        public bool IsDeleted => false;
    }
}

namespace PrilaVia.Data.Internal
{
    /// <summary>
    /// The fields of one row, keyed by column name.
    /// </summary>
    public class PersistentProperties
    {
        public UltraFastDictionary<string, IModification> FieldProperties { get; } = new UltraFastDictionary<string, IModification>();
    }

    /// <summary>
    /// A value object as the mapper writes it: its fields and whether it is new or modified.
    /// </summary>
    public class PersistentObject
    {
        public PersistentObject(IValueObject valueObject, PersistentProperties properties, bool isNew)
        {
            ValueObject = valueObject;
            Properties = properties;
            IsNew = isNew;
        }

        public IValueObject ValueObject { get; }
        public PersistentProperties Properties { get; }
        public bool IsNew { get; }

        /// <summary>
        /// Always false: the mapper deletes no objects.
        /// </summary>
        public bool IsDeleted => false;

        /// <summary>
        /// True when any field's value differs from the value read.
        /// </summary>
        public bool IsModified => Properties.FieldProperties.Values.Any(f => f.IsModified);
    }
}
