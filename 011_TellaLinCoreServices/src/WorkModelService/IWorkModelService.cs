using System;
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.WorkModelService.Dto;

namespace TellaLin.Core.Services.WorkModelService
{
    /// <summary>
    /// WCF contract for reading and saving work models, work days and global core times for the
    /// authenticated identity. Every operation returns errors through the leading out TpFault, so a
    /// returned list or model is only meaningful when that fault is empty. GetWorkDayModels takes a
    /// start and an end date. GetWorkModel returns the model valid on a single date, so callers
    /// spanning a model change should use the range query. SetGlobalCoreTimes applies one
    /// CoreTimeDto to every workday, overwriting per-day core times. Renaming members or parameters
    /// changes the wire contract.
    /// </summary>
    [ServiceContract]
    public interface IWorkModelService
    {
        /// <summary>
        /// Returns WorkDay Dtos for the given identity so that the workday desciption can be loaded.
        /// </summary>
        /// <param name="fault">An valid fault for the result</param>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="startDate">The start date which should be used for the query.</param>
        /// <param name="endDate">The end date which should be used for the query.</param>
        /// <returns>The list of work days</returns>
        [OperationContract]
        List<WorkdayDto> GetWorkDayModels(out TpFault fault, TpAuthentication authentication, DateTime startDate, DateTime endDate);

        /// <summary>
        /// Returns a WorkModelDto for the given identity on the given date.
        /// </summary>
        /// <param name="fault">An valid fault for the result</param>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="date">The date on which the workmodel should be valid.</param>
        /// <returns>A specific work model.</returns>
        [OperationContract]
        WorkModelDto GetWorkModel(out TpFault fault, TpAuthentication authentication, DateTime date);

        /// <summary>
        /// Returns WorkModelDtos for the given identity so that the workday desciption can be loaded.
        /// </summary>
        /// <param name="fault">An valid fault for the result</param>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <returns>The list of work models</returns>
        [OperationContract]
        List<WorkModelDto> GetWorkModels(out TpFault fault, TpAuthentication authentication);

        /// <summary>
        /// Save the given work days and adds new work days if necessary or set the to the wrong state
        /// </summary>
        /// <param name="fault">An valid fault for the result</param>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="workModels">The work models that should be saved</param>
        [OperationContract]
        void SaveWorkModels(out TpFault fault, TpAuthentication authentication, List<WorkModelDto> workModels);

        /// <summary>
        /// Saves the given work model
        /// </summary>
        /// <param name="fault">An valid fault for the result</param>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="workModel">The work model which should be sved.</param>
        [OperationContract]
        void AddWorkModel(out TpFault fault, TpAuthentication authentication, WorkModelDto workModel);

        /// <summary>
        /// Sets the global core times so that each workday has the same core times.
        /// </summary>
        /// <param name="fault">An valid fault for the result</param>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="coreTime">The core times which should be set.</param>
        [OperationContract]
        void SetGlobalCoreTimes(out TpFault fault, TpAuthentication authentication, CoreTimeDto coreTime);


        /// <summary>
        /// Refreshes the session timeout on the server.
        /// </summary>
        /// <param name="fault">An valid fault for the result</param>
        /// <returns>The time at the server</returns>
        [OperationContract]
        DateTime Sanity(out TpFault fault);
    }
}
