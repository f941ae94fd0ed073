/*
 * Serializable holder for an approval origin, an approver id and a default cover person; nothing
 * here keeps DefaultCoverPersonId and DefaultCoverPerson in step.
 */
using System;
using TellaLin.Enums.Approval;

namespace TellaLin.Dao.TimeEntries
{
    [Serializable]
    public class CoverPersonStub : ICoverPerson
    {
        public ApprovalOrigin Origin { get; set; }

        public Guid ApproverId { get; set; }

        public Guid DefaultCoverPersonId { get; set; }

        public Users.IUser DefaultCoverPerson { get; set; }
    }
}
