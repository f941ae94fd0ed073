using System;
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.AuthenticationService.Dto
{
    /// <summary>
    /// Error result every operation hands back in its out parameter; null means success.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(TpAuthenticationFault))]
    [KnownType(typeof(TpLicenseFault))]
    public class TpFault
    {
        public TpFault()
        {
        }

        public TpFault(string message)
        {
            Message = message;
        }

        public TpFault(int errorCode, string reason)
        {
            ErrorCode = errorCode;
            Reason = reason;
            Message = reason;
        }

        /// <summary>
        /// Keeps the exception's message and turns its inner exceptions into a chain of inner faults.
        /// </summary>
        public TpFault(Exception exception)
        {
            Message = exception.Message;
            if (exception.InnerException != null)
                InnerFault = new TpFault(exception.InnerException);
        }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string Reason { get; set; }

        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public TpFault InnerFault { get; set; }
    }
}
