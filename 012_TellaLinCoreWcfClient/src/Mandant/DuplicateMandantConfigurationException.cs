/*
 * Exception for a mandant configuration that would duplicate an existing one; its message comes
 * from a CoreStrings template filled with the conflicting value.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Core.Wcf.Client.Mandant
{
    [Serializable]
    public class DuplicateMandantConfigurationException : TellaLinException
    {
        public DuplicateMandantConfigurationException(string requestAuthority) : base(string.Format(CoreStrings.DuplicateMandantConfigurationException, requestAuthority))
        {
            RequestAuthority = requestAuthority;
        }


        public DuplicateMandantConfigurationException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Holds either a customer token or an application base URL, whichever collided in the
        /// handler.
        /// </summary>
        public string RequestAuthority { get; }

    }
}
