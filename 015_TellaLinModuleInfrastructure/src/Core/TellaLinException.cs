/*
 * Base exception for the module, serializable like Exception, that keeps an optional integer
 * ErrorCode in the exception's Data dictionary.
 */
using System;
using System.Runtime.Serialization;

namespace TellaLin.Module.Infrastructure.Core
{
	[Serializable]
	public class TellaLinException : Exception
	{
		public TellaLinException()
		{
		}

		public TellaLinException(string message) : base(message)
		{
		}

		public TellaLinException(string message, Exception baseException) : base(message, baseException)
		{
		}

		protected TellaLinException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		public int ErrorCode
		{
			// An unset code reads as -1; a non-int value stored under "ErrorCode" would throw
			// InvalidCastException here.
			get { return ((int?)this.Data["ErrorCode"]).GetValueOrDefault(-1); }
			set { this.Data["ErrorCode"] = value; }
		}
	}
}
