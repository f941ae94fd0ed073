namespace TellaLin.Core.Services.AuthenticationService
{
    using System.ServiceModel;

    using Dto;

    /// <summary> Mit dieser Schnittstelle kann der <see cref="ITpWinAuthenticationService"/>-Service implementiert werden. </summary>
    [ServiceContract]
    public interface ITpWinAuthenticationService
    {
        /// <summary> Authentifizieren und Autorisieren des übergebenen Windows-Benutzers. </summary>
        /// <returns>The authentication results.</returns>
        /// <param name="fault">Something went wrong.</param>
        /// <param name="culture">Culture used when checking logon name.</param>
        /// <param name="customerToken">Token des Kunden.</param>
        [OperationContract]
        TpAuthentication AuthenticateUser(out TpAuthenticationFault fault, string culture, string customerToken);
    }
}
