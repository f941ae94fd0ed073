// Stand-in for the product's core server (not in these files): the change request service behind
// /Api/TpChangeRequestTimeEntry.svc. No job of this project calls it; every operation throws
// NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using System.Collections.Generic;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.ChangeRequestTimeEntryService;
    using TellaLin.Core.Services.ChangeRequestTimeEntryService.Dto;
    using TellaLin.Core.Services.CustomFieldService.Dto;
    using TellaLin.Core.Services.TimeEntryService.Dto;

    /// <summary>
    /// The arguments are never read and the fault is never set, so a caller gets an exception
    /// rather than a TpFault.
    /// </summary>
    public class ChangeRequestTimeEntryServiceImpl : IChangeRequestTimeEntryService
    {
        #region Not called by any job of this project

        public Tuple<int, DateTime> GetChangeRequestCountAndDate(out TpFault fault, TpAuthentication authentication, ChangeRequestTimeEntrySearchDto searchDto) => throw new NotSupportedException();
        public List<ChangeRequestTimeEntryDto> SearchChangeRequestTimeEntries(out TpFault fault, TpAuthentication authentication, ChangeRequestTimeEntrySearchDto searchDto) => throw new NotSupportedException();
        public List<ChangeRequestTimeEntryDto> GetAllChangeRequestsByApprover(out TpFault fault, TpAuthentication authentication, Guid approverId) => throw new NotSupportedException();
        public void DeleteChangeRequestTimeEntries(out TpFault fault, TpAuthentication authentication, List<Guid> entryIds) => throw new NotSupportedException();
        public void DeclineChangeRequestTimeEntry(out TpFault fault, TpAuthentication authentication, Guid crTimeEntryId, String declineReason) => throw new NotSupportedException();
        public TimeEntryDto ApplyChangeRequestTimeEntry(out TpFault fault, TpAuthentication authentication, Guid crTimeEntryId) => throw new NotSupportedException();
        public ChangeRequestTimeEntryDto SaveChangeRequestTimeEntry(out TpFault fault, TpAuthentication authentication, ChangeRequestTimeEntryDto crTimeEntry, List<CustomFieldContentDto> customFieldContents) => throw new NotSupportedException();
        public ChangeRequestTimeEntryDto GetChangeRequestTimeEntry(out TpFault fault, TpAuthentication authentication, Guid crTimeEntryId) => throw new NotSupportedException();

        #endregion
    }
}
