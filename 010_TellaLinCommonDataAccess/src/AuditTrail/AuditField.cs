/*
 * Describes one audited property as an IModification: its declaring type, name, value and, for
 * foreign keys, the referenced type read from the property's ForeignKeyAttribute.
 * ObjectModification turns these instances into FieldModification entries when any of the three
 * flags is set.
 */
#nullable enable

using System;
using System.Reflection;
using PrilaVia.Data;
using PrilaVia.Data.Fields;

namespace TellaLin.Common.DataAccess.AuditTrail
{
    public class AuditField : IModification, ICloneable
    {
        #region Public Properties

        /// <summary>
        /// All three flags start true, so a new instance passes ObjectModification's change filter
        /// unless a caller clears them.
        /// </summary>
        public bool IsModified { get; set; } = true;

        public bool IsDeleted { get; set; } = true;

        public bool IsNew { get; set; } = true;

        #endregion

        #region Constructors

        public AuditField(Type type, string propertyName, object? value, bool isForeignKey, PropertyInfo propertyInfo)
        {
            this.Type = type;
            this.PropertyName = propertyName;
            this.Value = value;
            this.IsForeignKey = isForeignKey;

            if (IsForeignKey)
            {
                // When isForeignKey is true, the property must carry a ForeignKeyAttribute,
                // because reading element 0 of an empty attribute array throws.
                ForeignKeyAttribute? foreignKey = propertyInfo.GetCustomAttributes(typeof(ForeignKeyAttribute), true)[0] as ForeignKeyAttribute;
                this.ForeignType = foreignKey?.GetForeignType();
            }
        }

        /// <summary>
        /// Used by Clone so the already resolved ForeignType is copied without reflection.
        /// </summary>
        private AuditField(Type type, string propertyName, object? value, bool isForeignKey, Type? foreignType)
        {
            this.Type = type;
            this.PropertyName = propertyName;
            this.Value = value;
            this.IsForeignKey = isForeignKey;
            this.ForeignType = foreignType;
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Copies the flags as well; Value is shared by reference, not deep-copied.
        /// </summary>
        public object Clone() => new AuditField(Type, PropertyName, Value, IsForeignKey, ForeignType) { IsModified = IsModified, IsDeleted = IsDeleted, IsNew = IsNew };

        #endregion

        #region Public Properties

        public string PropertyName { get; }
        public object? Value { get; }

        public Type Type { get; set; }

        public bool IsForeignKey { get; }

        public Type? ForeignType { get; }

        #endregion
    }
}
