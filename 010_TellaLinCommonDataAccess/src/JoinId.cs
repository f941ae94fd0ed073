using System;
using PrilaVia.Data;

namespace TellaLin.Common.DataAccess
{
    /// <summary>
    /// One row of TP_JOINED: an Id that belongs to the temporary join group GroupId.
    /// </summary>
    [Serializable]
    [Table("TP_JOINED")]
    public class JoinId : Entity
    {
        [PropertyName("GROUP")]
        public Guid GroupId { get; set; }

        public override IValueObject CreateNewObject()
        {
            return new JoinId();
        }
    }
}
