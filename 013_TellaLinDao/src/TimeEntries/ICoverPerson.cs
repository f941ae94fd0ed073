/*
 * Declares a cover person link: an approver, its ApprovalOrigin, and the default cover person as
 * both an id and a user object.
 */
using System;
using TellaLin.Enums.Approval;

namespace TellaLin.Dao.TimeEntries
{
    public interface ICoverPerson
    {
        ApprovalOrigin Origin { get; set; }

        Guid ApproverId { get; set; }

        Guid DefaultCoverPersonId { get; set; }

        Users.IUser DefaultCoverPerson { get; set; }
    }
}
