/*
 * Exception whose message is the WrongClientException resource, formatted with the current version
 * when one is given; the protected constructor serves deserialization of this serializable type.
 */
using System;
using System.Runtime.Serialization;

namespace TellaLin.Module.Infrastructure.Core
{
    [Serializable]
    public class WrongClientException : TellaLinException
    {
        public WrongClientException() : base(ModuleResources.WrongClientException)
        {
        }

        public WrongClientException(string currentVersion) : base(string.Format(ModuleResources.WrongClientException, currentVersion))
        {
        }

        protected WrongClientException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
