/*
 * Captures one field's change for the audit trail, built either from a live data-layer Field or
 * from a stored AuditField. Both constructors classify the change as New, Deleted or Modified and
 * copy the property name, type and foreign-key information. A live field supplies both the old and
 * the current value, while an audit field supplies only its stored value. Neither constructor sets
 * the display values, so those stay null until a caller assigns them.
 */
using PrilaVia.Data;
using PrilaVia.Data.Fields;
using System;

using TellaLin.Dao.AuditTrail;
using TellaLin.Enums.Core;
using PrilaVia;
using System.Reflection;

namespace TellaLin.Common.DataAccess.AuditTrail
{
    public class FieldModification : IFieldModification
    {
        public Modification Modification { get; }
        public object OldValue { get; set; }
        public object NewValue { get; set; }
        public string OldDisplayValue { get; set; }
        public string NewDisplayValue { get; set; }
        public string Property { get; }
        public Type Type { get; }
        public bool IsForeignKey { get; }
        public Type ForeignType { get; }
        
        public FieldModification(Field field)
        {
            // The checks are exclusive in this order, so a field flagged both new and modified is
            // recorded only as New.
            if (field.IsNew)
            {
                Modification |= Modification.New;
            }
            else if (field.IsDeleted)
            {
                Modification |= Modification.Deleted;
            }
            else if (field.IsModified)
            {
                Modification |= Modification.Modified;
            }
            OldValue = field.OldValue;
            NewValue = field.Value;
            Property = field.PropertyName;
            Type = field.Type;

            IsForeignKey = field.FieldDescription.CustomProperty.MetaInfo.IsForeignKey;
            if (IsForeignKey)
            {
                // The foreign type comes from the ForeignKeyAttribute on the property's reflection
                // info, and inherited attributes are included in the search.
                ForeignKeyAttribute f = field.FieldDescription.CustomProperty.PropertyInfo.GetCustomAttributes(typeof(ForeignKeyAttribute), true)[0] as ForeignKeyAttribute;
                ForeignType = f?.GetForeignType();
            }
            
        }

        public FieldModification(AuditField field)
        {
            // If none of the three flags is set, Modification keeps the enum's default value.
            if (field.IsNew)
            {
                Modification |= Modification.New;
            }
            else if (field.IsDeleted)
            {
                Modification |= Modification.Deleted;
            }
            else if (field.IsModified)
            {
                Modification |= Modification.Modified;
            }
            // An audit field holds a single stored value, so it is reported as OldValue and
            // NewValue stays null.
            OldValue = field.Value;
            NewValue = null;
            Property = field.PropertyName;
            Type = field.Type;
            IsForeignKey = field.IsForeignKey;
            ForeignType = field.ForeignType;
        }
    }
}
