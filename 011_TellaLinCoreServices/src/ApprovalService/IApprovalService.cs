namespace TellaLin.Core.Services.ApprovalService
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Dto;
    using Enums.Approval;
    using AuthenticationService.Dto;

    /// <summary>
    /// ApprovalService contract definition.
    /// </summary>
    [ServiceContract]
    public interface IApprovalService
    {
        /// <summary>
        /// Returns the open approval count for each approval panel separately.
        /// </summary>
        /// <returns>List of open approval count for each approval panel separately.</returns>
        [OperationContract]
        List<ApprovalPanelsInformationDto> GetOpenApprovalCountForIdentity(out TpFault fault, TpAuthentication authentication);

        /// <summary>
        /// Returns a list with project time periods grouped by user.
        /// </summary>
        /// <returns>List with project time periods grouped by user.</returns>
        [OperationContract]
        List<ProjectTimeApprovalItemDto> GetOpenProjectTimeApprovalsForIdentity(out TpFault fault, TpAuthentication authentication);

        /// <summary>
        /// Returns a list with work time periods grouped by user.
        /// </summary>
        /// <returns>List with work time periods grouped by user.</returns>
        [OperationContract]
        List<WorkTimeApprovalItemDto> GetOpenWorkTimeApprovalsForIdentity(out TpFault fault, TpAuthentication authentication, Guid selectedOrgaUnitId);

        /// <summary>
        /// Returns a list of possible cover persons for given users for project or work time approval.
        /// </summary>
        /// <returns> A list of possible cover persons for given users.</returns>
        [OperationContract]
        List<CoverPersonDto> GetCoverPersons(out TpFault fault, TpAuthentication authentication, List<Guid> userIds, ApprovalOrigin origin);

        /// <summary>
        /// Returns a list of possible cover persons for the current user for project or work time approval.
        /// </summary>
        /// <returns> A list of possible cover persons for the current user.</returns>
        [OperationContract]
        List<CoverPersonDto> GetAvailableCoverPersonForIdentity(out TpFault fault, TpAuthentication authentication);

        /// <summary>
        /// Saves the cover persons.
        /// </summary>
        /// <returns>saved cover persons</returns>
        [OperationContract]
        List<CoverPersonDto> SaveCoverPersons(out TpFault fault, TpAuthentication authentication, List<CoverPersonSaveDto> coverPersons);

        /// <summary>
        /// Deletes the cover persons for the given approver ids.
        /// </summary>
        [OperationContract]
        void DeleteCoverPersons(out TpFault fault, TpAuthentication authentication, List<Guid> approverIds, ApprovalOrigin origin);

        /// <summary>
        /// Returns a list of matching approvers for given user ids.
        /// </summary>
        /// <returns>List with approvers for given user ids.</returns>
        [OperationContract]
        List<ApproverDto> GetApprovers(out TpFault fault, TpAuthentication authentication, List<Guid> userIds, ApprovalOrigin origin);

        /// <summary>
        /// Saves the approver.
        /// </summary>
        /// <returns>Saved approver dto</returns>
        [OperationContract]
        ApproverDto SaveApprover(out TpFault fault, TpAuthentication authentication, ApproverSaveDto approver);

        /// <summary>
        /// Deletes the approvers for the given user ids.
        /// </summary>
        [OperationContract]
        void DeleteApprovers(out TpFault fault, TpAuthentication authentication, List<Guid> userIds, ApprovalOrigin origin);

        /// <summary>For test purposes.</summary>
        [OperationContract]
        DateTime Sanity(out TpFault fault);
    }
}
