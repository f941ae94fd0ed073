/*
 * Declares a WCF contract of one-way sync notifications: failure carrying a TpFault, success, and
 * progress as an int percent, none of which sends back a reply.
 */
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Core.Services.SyncService
{
    [ServiceContract]
    public interface ITpSyncCallbackService
    {
        [OperationContract(IsOneWay = true)]
        void SyncFailed(TpFault fault);

        [OperationContract(IsOneWay = true)]
        void SyncSucceeded();

        [OperationContract(IsOneWay = true)]
        void SyncProgress(int percent);
    }
}
