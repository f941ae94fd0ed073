// Stand-in for the product's core server (not in these files): carries a refusal fault out of
// a stand-in operation, so the caller gets that fault.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using TellaLin.Core.Services.AuthenticationService.Dto;

    public class RefusedException : Exception
    {
        public RefusedException(TpFault fault) : base(fault.Message)
        {
            Fault = fault;
        }

        public TpFault Fault { get; }
    }
}
