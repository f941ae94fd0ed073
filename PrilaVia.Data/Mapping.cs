using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace PrilaVia.Data.Internal
{
    public class MetaInfo
    {
        public bool IsForeignKey { get; internal set; }
    }

    /// <summary>
    /// The mapped property behind a column.
    /// </summary>
    public class CustomProperty
    {
        public PropertyInfo PropertyInfo { get; internal set; }
        public MetaInfo MetaInfo { get; internal set; }
    }

    /// <summary>
    /// One mapped column: its name and the property it fills.
    /// </summary>
    public class FieldDescription
    {
        public string Name { get; internal set; }
        public CustomProperty CustomProperty { get; internal set; }

        /// <summary>
        /// The key column (the property "Id").
        /// </summary>
        public bool IsKey { get; internal set; }
    }

    /// <summary>
    /// The table and columns of one mapped type.
    /// </summary>
    public class TypeProjection
    {
        internal TypeProjection(Type type, string tableName, List<FieldDescription> fields)
        {
            Type = type;
            TableName = tableName;
            Fields = fields;
        }

        public Type Type { get; }
        public string TableName { get; }
        internal List<FieldDescription> Fields { get; }

        /// <summary>
        /// The columns keyed by column name, in declaration order; the key column only when
        /// <paramref name="includeKey"/> is true.
        /// </summary>
        public Dictionary<string, FieldDescription> GetFieldTemplates(bool includeKey)
        {
            return Fields.Where(f => includeKey || !f.IsKey).ToDictionary(f => f.Name);
        }

        internal FieldDescription GetField(string propertyName)
        {
            return Fields.FirstOrDefault(f => f.CustomProperty.PropertyInfo.Name == propertyName)
                   ?? throw new ArgumentException($"{Type.Name} has no mapped property {propertyName}", nameof(propertyName));
        }
    }

    /// <summary>
    /// Reads the mapping of a type from its attributes: the table from [Table] (else the type
    /// name), a column for each public read/write property without [Ignore], named by
    /// [PropertyName] (else the property name).
    /// </summary>
    public static class ReflectionHelper
    {
        public const string KEY_PROPERTY = "Id";

        private static readonly ConcurrentDictionary<Type, TypeProjection> projections = new ConcurrentDictionary<Type, TypeProjection>();

        public static TypeProjection GetProjection(Type type)
        {
            return projections.GetOrAdd(type, t =>
            {
                var table = t.GetCustomAttribute<TableAttribute>(true)?.Name ?? t.Name;
                var fields = t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && !p.IsDefined(typeof(IgnoreAttribute), true))
                    .Select(p => new FieldDescription
                    {
                        Name = p.GetCustomAttribute<PropertyNameAttribute>(true)?.Name ?? p.Name,
                        IsKey = p.Name == KEY_PROPERTY,
                        CustomProperty = new CustomProperty
                        {
                            PropertyInfo = p,
                            MetaInfo = new MetaInfo { IsForeignKey = p.IsDefined(typeof(ForeignKeyAttribute), true) }
                        }
                    })
                    .ToList();
                return new TypeProjection(t, table, fields);
            });
        }
    }

    /// <summary>
    /// Converts values between properties and database columns.
    /// </summary>
    public interface ITypeMapper
    {
        object ToDb(object value);
        object FromDb(object value, Type propertyType);
    }

    /// <summary>
    /// Enums are stored as integers, nulls as DBNull; values read are converted to the
    /// property's type (Guids also from text or bytes).
    /// </summary>
    public class TypeMapper : ITypeMapper
    {
        public object ToDb(object value)
        {
            if (value == null) return DBNull.Value;
            return value is Enum ? Convert.ToInt32(value, CultureInfo.InvariantCulture) : value;
        }

        public object FromDb(object value, Type propertyType)
        {
            if (value == null || value is DBNull) return null;
            var type = Nullable.GetUnderlyingType(propertyType) ?? propertyType;
            if (type.IsInstanceOfType(value)) return value;
            if (type.IsEnum) return Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (type == typeof(Guid)) return value is byte[] bytes ? new Guid(bytes) : Guid.Parse(value.ToString());
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
