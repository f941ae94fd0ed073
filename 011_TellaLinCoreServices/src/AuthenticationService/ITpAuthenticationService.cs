namespace TellaLin.Core.Services.AuthenticationService
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Dto;
    using Enums.Core;

    /// <summary> Mit dieser Schnittstelle kann der <see cref="ITpAuthenticationService" />-Service implementiert werden. </summary>
    [ServiceContract]
    public interface ITpAuthenticationService
    {
        /// <summary> Prüft auf Validität der Datenbankversion im Bezug zur aktuellen DLL-Version im Server. </summary>
        /// <param name="authentication">authentication-Parameter</param>
        /// <param name="moduleKeys">Array von Modulnamen</param>
        /// <param name="fault">Ergebnisobjekt</param>
        [OperationContract]
        void IsDatabaseValid(TpAuthentication authentication, string[] moduleKeys, out TpFault fault);

        /// <summary> Prüft die übergebene Authentifizierung. </summary>
        /// <param name="fault">Ergebnisobjekt</param>
        /// <param name="authentication">Nutzdaten der Authentifizierung</param>
        /// <param name="applicationKeys">Array von Anwendungs-Namen</param>
        /// <returns>Nutzdaten der validierten Authentifizierung</returns>
        [OperationContract]
        ValidatedAuthenticationDto ValidateAuthentication(out TpFault fault, TpAuthentication authentication, string[] applicationKeys);

        /// <summary> Prüft die übergebene Authentifizierung. </summary>
        /// <param name="fault">Ergebnisobjekt</param>
        /// <param name="authentication">Nutzdaten der Authentifizierung</param>
        /// <param name="applicationKeys">Array von Anwendungs-Namen</param>
        /// <param name="licensedProductLine">The TellaLin product line.</param>
        /// <returns>Nutzdaten der validierten Authentifizierung</returns>
        [OperationContract]
        ValidatedAuthenticationDto ValidateAuthenticationWithProductLine(out TpFault fault, TpAuthentication authentication, string[] applicationKeys, out ProductLine licensedProductLine);

        /// <summary> Liest die Profildaten des 'Principal' und 'Identity'. Wir unterscheiden zw. Login und Anmeldeprofil. </summary>
        /// <param name="fault">fault</param>
        /// <param name="authentication">authentication</param>
        /// <param name="principalDto">Login-Profil</param>
        /// <param name="identityDto">Anmeldeprofil</param>
        [OperationContract]
        void GetPrincipalAndIdentityProfile(out TpFault fault, TpAuthentication authentication, out UserProfileDto principalDto, out UserProfileDto identityDto);

        /// <summary> Liest die aus der Authentifizierung hervorgehenden versorgten Mitarbeiter. </summary>
        /// <param name="fault">fault</param>
        /// <param name="authentication">authentication</param>
        /// <returns>Liste der versorgten Mitarbeiter</returns>
        [OperationContract]
        List<UserProfileDto> GetCoveredUserProfiles(out TpFault fault, TpAuthentication authentication);

        /// <summary> Gibt alle lizenzierten Userprofiles zurück </summary>
        /// <param name="fault">fault</param>
        /// <param name="authentication">authentication</param>
        /// <param name="applicationKeys">Array von Anwendungs-Namen</param>
        /// <returns>Liste der Userprofile</returns>
        [OperationContract]
        List<UserProfileDto> GetLicensedUserProfiles(out TpFault fault, TpAuthentication authentication, string[] applicationKeys);

        /// <summary> Suchen von Personen für Berechtigungsübernahme. </summary>
        /// <param name="fault">fault</param>
        /// <param name="authentication">authentication</param>
        /// <param name="userSearchDto">Kriterien für Suchanfrage</param>
        /// <returns>Liste von gefundenen Personen</returns>
        [OperationContract]
        List<UserProfileDto> SearchAuthorizedUsers(out TpFault fault, TpAuthentication authentication, UserSearchDto userSearchDto);

        /// <summary> Suchen von versorgten Personen. </summary>
        /// <param name="fault">fault</param>
        /// <param name="authentication">authentication</param>
        /// <param name="userSearchDto">Kriterien für Suchanfrage</param>
        /// <returns>Liste von gefundenen Personen</returns>
        [OperationContract]
        List<UserProfileDto> SearchCoveredUsers(out TpFault fault, TpAuthentication authentication, UserSearchDto userSearchDto);

        /// <summary> Suchen von <see cref="UserLogonDto" />s. </summary>
        /// <param name="fault">fault</param>
        /// <param name="authentication">authentication</param>
        /// <param name="userSearchDto">Kriterien für Suchanfrage</param>
        /// <returns>Liste von gefundenen Objekten: <see cref="UserLogonDto" /></returns>
        [OperationContract]
        List<UserLogonDto> SearchUserLogons(out TpFault fault, TpAuthentication authentication, UserSearchDto userSearchDto);

        /// <summary> Setzt ein neues Passwort. </summary>
        /// <param name="fault">Fehlerrückmeldung. </param>
        /// <param name="authentication">Authentifizierung des Benutzers. </param>
        /// <param name="newHashedPwd">Neues Passwort als Hash. </param>
        [OperationContract]
        void SetPassword(out TpFault fault, TpAuthentication authentication, string newHashedPwd);

        /// <summary> Verbindet den Benutzer mit Angabe von Benutzer-ID und Provider. </summary>
        /// <param name="fault">Fehlerrückmeldung. </param>
        /// <param name="authentication">Authentifizierung des Benutzers. </param>
        /// <param name="oAuth2UserId">ID des Users beim Anbieter.</param>
        /// <param name="oAuth2Provider">Bezeichnung des Anbieters.</param>
        [OperationContract]
        void ConnectWithOAuth2(out TpFault fault, TpAuthentication authentication, string oAuth2UserId, string oAuth2Provider);

        /// <summary> Holt die Einstellungen für die automatische Registrierung. </summary>
        /// <param name="fault">Fehlerrückmeldung. </param>
        /// <param name="authentication">Authentifizierung des Benutzers. </param>
        /// <param name="clientVersion">Programm-Version des Clients.</param>
        /// <returns>Die Einstellungen für die automatische Registrierung.</returns>
        [OperationContract]
        AutoregistrationDto GetAutoRegistration(out TpFault fault, TpAuthentication authentication, string clientVersion);

        /// <summary> Ändert die Einstellungen für die automatische Registrierung. </summary>
        /// <param name="fault">Fehlerrückmeldung. </param>
        /// <param name="authentication">Authentifizierung des Benutzers. </param>
        /// <param name="autoregistration">Die Einstellungen für die automatische Registrierung. </param>
        [OperationContract]
        void SaveAutoRegistration(out TpFault fault, TpAuthentication authentication, AutoregistrationDto autoregistration);

        /// <summary>Um zu sehen, ob noch kommuniziert werden kann. </summary>
        [OperationContract]
        DateTime Sanity(out TpFault fault);
    }
}
