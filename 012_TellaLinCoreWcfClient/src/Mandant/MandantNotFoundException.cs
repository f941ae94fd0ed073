/*
 * Exception for a request authority that matches no mandant: it formats the authority into a
 * resource message and exposes it as RequestAuthority.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Core.Wcf.Client.Mandant
{
	[Serializable]
	public class MandantNotFoundException : TellaLinException
	{
		public MandantNotFoundException(string requestAuthority) : base(string.Format(CoreStrings.MandantNotFoundException, requestAuthority))
		{
			this.RequestAuthority = requestAuthority;
		}

		public MandantNotFoundException(Uri requestAuthority) : base(string.Format(CoreStrings.MandantNotFoundException, requestAuthority))
		{
			this.RequestAuthority = requestAuthority.ToString();
		}

		/// <summary>
		/// Deserialization constructor; RequestAuthority is not read from info, so it is null on a
		/// deserialized instance.
		/// </summary>
		public MandantNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public string RequestAuthority { get; }
	}
}
