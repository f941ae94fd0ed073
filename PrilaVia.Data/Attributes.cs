using System;

namespace PrilaVia.Data
{
    /// <summary>
    /// Names the table of a mapped type; without it the type name is used.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    /// <summary>
    /// Names the column of a mapped property; without it the property name is used.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyNameAttribute : Attribute
    {
        public PropertyNameAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    /// <summary>
    /// The column's length, as declared in the schema.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyLengthAttribute : Attribute
    {
        public PropertyLengthAttribute(int length) { Length = length; }
        public int Length { get; }
    }

    /// <summary>
    /// The column is declared NOT NULL in the schema.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RequiredAttribute : Attribute
    {
    }

    /// <summary>
    /// The property is not mapped to a column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoreAttribute : Attribute
    {
    }

    public enum DeleteCascade
    {
        NoCascadeDelete
    }

    /// <summary>
    /// The column holds the key of a row of another mapped type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ForeignKeyAttribute : Attribute
    {
        private readonly Type foreignType;

        public ForeignKeyAttribute(Type foreignType, string foreignProperty, DeleteCascade deleteCascade)
        {
            this.foreignType = foreignType;
            ForeignProperty = foreignProperty;
            DeleteCascade = deleteCascade;
        }

        public string ForeignProperty { get; }
        public DeleteCascade DeleteCascade { get; }

        public Type GetForeignType() => foreignType;
    }
}

namespace PrilaVia.Data.Projection.Attributes
{
    /// <summary>
    /// Marks a property of a projection class as showing the given property of a mapped type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ProjectOntoPropertyAttribute : Attribute
    {
        public ProjectOntoPropertyAttribute(Type type, string propertyName)
        {
            Type = type;
            PropertyName = propertyName;
        }

        public Type Type { get; }
        public string PropertyName { get; }
    }
}
