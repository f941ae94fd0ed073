using PrilaVia.Framework;
using System;
using TellaLin.Dao.Core;
using TellaLin.Dao.SqlServer;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.TimeEntries {

  /// <summary>
  /// Defines an Approver. It can be a User or a Group
  /// </summary>
  [Serializable]
  [EntityDto(CoreDtoTypes = EntityDtoType.Normal | EntityDtoType.Readable,
    ServiceDtoTypes = EntityDtoType.Normal | EntityDtoType.Readable)]
  public class ApproverStub : IApprover {
    /// <summary>
    /// Gets the origin of this object (a user or a group)
    /// </summary>
    public Enums.Approval.ApprovalOrigin Origin { get; set; }

    /// <summary>
    /// Gets the id of the approver. If the origin is a group, the id refers to the GroupId,
    /// otherwise to the UserId
    /// </summary>
    public Guid ApproverId { get; set; }

    /// <summary>
    /// Gets the name of the approver. If the origin is a group, the name refers to the GroupName,
    /// otherwise to the UserName
    /// </summary>
    public String ApproverName { get; set; }

    /// <summary>
    /// Gets the id of the user who has set up the approval mapping
    /// </summary>
    public Guid UserId { get; set; }

    /// <summary>
    /// Gets the name of the user who has set up the approval mapping
    /// </summary>
    public String UserName { get; set; }

    /// <summary>
    /// Gets the group name (if the mapping is a group origin)
    /// </summary>
    public String GroupName { get; set; }
  }
}
