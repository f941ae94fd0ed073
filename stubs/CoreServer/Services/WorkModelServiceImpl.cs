// Stand-in for the product's core server (not in these files): the work model service behind
// /Api/TpWorkModels.svc. It gives the workdays of the caller's work model stored in
// CoreServer.json (see TimeRecording.WorkModel); operations no job of this project calls throw
// NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.WorkModelService;
    using TellaLin.Core.Services.WorkModelService.Dto;

    public class WorkModelServiceImpl : IWorkModelService
    {
        /// <summary>The caller's workday on each date of the range, from the work model valid then.</summary>
        public List<WorkdayDto> GetWorkDayModels(out TpFault fault, TpAuthentication authentication, DateTime startDate, DateTime endDate) =>
            ServiceCall.Run(GetType(), authentication, out fault, (data, principal, user) =>
                Enumerable.Range(0, Math.Max(0, (endDate.Date - startDate.Date).Days + 1))
                    .Select(d => TimeRecording.Workday(data, user.Id, startDate.Date.AddDays(d)))
                    .ToList());

        public DateTime Sanity(out TpFault fault) => TimeRecording.Sanity(out fault);

        #region Not called by any job of this project

        public WorkModelDto GetWorkModel(out TpFault fault, TpAuthentication authentication, DateTime date) => throw new NotSupportedException();
        public List<WorkModelDto> GetWorkModels(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();
        public void SaveWorkModels(out TpFault fault, TpAuthentication authentication, List<WorkModelDto> workModels) => throw new NotSupportedException();
        public void AddWorkModel(out TpFault fault, TpAuthentication authentication, WorkModelDto workModel) => throw new NotSupportedException();
        public void SetGlobalCoreTimes(out TpFault fault, TpAuthentication authentication, CoreTimeDto coreTime) => throw new NotSupportedException();

        #endregion
    }
}
