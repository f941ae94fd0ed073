// Stand-in for the product's core server (not in these files): the approval service behind
// /Api/TpApproval.svc. Only its Sanity operation is called by a job of this project (the API
// sanity page); the others throw NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using System.Collections.Generic;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.ApprovalService;
    using TellaLin.Core.Services.ApprovalService.Dto;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Enums.Approval;

    /// <summary>
    /// Sanity hands both its returned time and its fault to TimeRecording.Sanity, and it takes no
    /// authentication.
    /// </summary>
    public class ApprovalServiceImpl : IApprovalService
    {
        public DateTime Sanity(out TpFault fault) => TimeRecording.Sanity(out fault);

        #region Not called by any job of this project

        public List<ApprovalPanelsInformationDto> GetOpenApprovalCountForIdentity(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();
        public List<ProjectTimeApprovalItemDto> GetOpenProjectTimeApprovalsForIdentity(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();
        public List<WorkTimeApprovalItemDto> GetOpenWorkTimeApprovalsForIdentity(out TpFault fault, TpAuthentication authentication, Guid selectedOrgaUnitId) => throw new NotSupportedException();
        public List<CoverPersonDto> GetCoverPersons(out TpFault fault, TpAuthentication authentication, List<Guid> userIds, ApprovalOrigin origin) => throw new NotSupportedException();
        public List<CoverPersonDto> GetAvailableCoverPersonForIdentity(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();
        public List<CoverPersonDto> SaveCoverPersons(out TpFault fault, TpAuthentication authentication, List<CoverPersonSaveDto> coverPersons) => throw new NotSupportedException();
        public void DeleteCoverPersons(out TpFault fault, TpAuthentication authentication, List<Guid> approverIds, ApprovalOrigin origin) => throw new NotSupportedException();
        public List<ApproverDto> GetApprovers(out TpFault fault, TpAuthentication authentication, List<Guid> userIds, ApprovalOrigin origin) => throw new NotSupportedException();
        public ApproverDto SaveApprover(out TpFault fault, TpAuthentication authentication, ApproverSaveDto approver) => throw new NotSupportedException();
        public void DeleteApprovers(out TpFault fault, TpAuthentication authentication, List<Guid> userIds, ApprovalOrigin origin) => throw new NotSupportedException();

        #endregion
    }
}
