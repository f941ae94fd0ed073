/*
 * Collects the audit record for one persisted object: the entity, a single change kind taken from
 * the persistent object's state, and a FieldModification for each changed Field or AuditField. The
 * constructor seeds the list from the object's field properties. AddModifications can be called
 * afterwards to append further entries, such as AuditField values, and duplicates are not removed.
 */
using PrilaVia.Data;
using PrilaVia.Data.Fields;
using TellaLin.Dao.AuditTrail;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using System.Collections.Generic;
using System.Linq;
using TellaLin.Enums.Core;
using PrilaVia.Data.Internal;

namespace TellaLin.Common.DataAccess.AuditTrail
{
    /// <summary>
    /// Summary description for ObjectModification.
    /// </summary>
    public class ObjectModification : IObjectModification
    {
        #region Fields
        private IAuditEntity auditEntity;
        private Modification modification = 0;
        private List<IFieldModification> modificationList = new List<IFieldModification>();
        #endregion

        #region Properties
        public IAuditEntity Object
        {
            get
            {
                return auditEntity;
            }
        }

        public Modification Modification
        {
            get
            {
                return modification;
            }
        }
        public List<IFieldModification> Modifications
        {
            get
            {
                return modificationList;
            }
        }
        #endregion

        public ObjectModification(PersistentObject po, IAuditEntity vo)
        {
            auditEntity = vo;
            // Only one flag is set, checked in the order deleted, new, modified; an unchanged
            // object keeps the value 0.
            if (po.IsDeleted)
                modification |= Modification.Deleted;
            else if (po.IsNew)
                modification |= Modification.New;
            else if (po.IsModified)
                modification |= Modification.Modified;

            // When there are no field properties, the list stays empty.
            if (po.Properties.FieldProperties != null)
                AddModifications(po.Properties.FieldProperties.Select(fp => fp.Value));
        }

        public void AddModifications(IEnumerable<IModification> modifications)
        {
            // Keeps entries that have any flag set and are a Field or an AuditField, so the null
            // branch below is never reached for these inputs.
            modificationList.AddRange(modifications.Where(fp => fp.IsModified || fp.IsDeleted || fp.IsNew).Where(fp => fp is Field || fp is AuditField).Select(fp =>
            {
                Field f = fp as Field;
                if (f != null)
                    return new FieldModification(f);

                AuditField auditField = fp as AuditField;
                if (auditField != null)
                    return new FieldModification(auditField);

                return null;
            }));
        }
    }


}
