using System.Collections.Generic;

namespace TellaLin.Core.Wcf.Client.Sanity
{
	using Module.Infrastructure.Configuration;

	/// <summary>
	/// Checks run per tenant configuration, so one tenant's result says nothing about another's.
	/// GetBaseUrl returns the tenant-specific base address that the checks work against.
	/// </summary>
	public interface IApiSanityService
	{
		/// <summary>
		/// Führt den TellaLin-Server-Sanity-Check für den übergebenen Mandant aus.
		/// </summary>
		/// <param name="mandant"></param>
		/// <returns>
		///        Gibt eine Liste mit den auszugebenden Warnungen, wenn nicht alle Voraussetzungen erfüllt sind.
		/// </returns>
		IEnumerable<SanityCheck> EvaluateSanity(IMandantenConfiguration mandant);

		/// <summary>
		/// Liefert die Basis-URL (Mandanten-spezifisch) für den GUI-API-Aufruf
		/// </summary>
		string GetBaseUrl(IMandantenConfiguration mandant);
	}
}
