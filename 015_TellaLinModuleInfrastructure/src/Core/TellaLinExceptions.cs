/*
 * Two specific module exceptions, each giving TellaLinException a fixed message and a
 * serialization constructor, so callers can catch profile-ownership and rights failures apart.
 */
using System;
using System.Runtime.Serialization;

namespace TellaLin.Module.Infrastructure.Core
{
	[Serializable]
	public class DataBelongsToDifferentProfileException : TellaLinException
	{
		private const string MESSAGE = "The data don't not belong to the current principal nor to the current identity.";

		public DataBelongsToDifferentProfileException() : base(MESSAGE)
		{
		}

		/// <summary>
		/// On deserialization the message comes from the stream through the base constructors, not
		/// from MESSAGE.
		/// </summary>
		public DataBelongsToDifferentProfileException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}


	[Serializable]
	public class InsufficientRightsException : TellaLinException
	{
		private const string MESSAGE = "Operation failed because of insufficient rights.";

		public InsufficientRightsException() : base(MESSAGE)
		{
		}

		/// <summary>
		/// Same as the other serialization constructor; it stays public, unlike the protected one
		/// in the base class.
		/// </summary>
		public InsufficientRightsException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
