/*
 * Declares one approval link holding the approver's id and name, the approved user's id and name,
 * a group name and the ApprovalOrigin.
 */
using System;
using TellaLin.Enums.Approval;

namespace TellaLin.Dao.TimeEntries
{
    public interface IApprover
    {
        ApprovalOrigin Origin { get; set; }

        Guid ApproverId { get; set; }

        string ApproverName { get; set; }

        Guid UserId { get; set; }

        string UserName { get; set; }

        string GroupName { get; set; }
    }
}
