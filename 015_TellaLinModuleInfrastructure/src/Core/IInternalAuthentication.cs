using System;
using System.Collections.Generic;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Module.Infrastructure.Core
{
    /// <summary>
    /// Internal wrapper to the authentication service.
    /// </summary>
    public interface IInternalAuthentication
    {
        /// <summary>
        /// Id of the identity of current authentication.
        /// </summary>
        Guid IdentityId { get; }

        /// <summary>
        /// Id of the principal of the current authentication.
        /// </summary>
        Guid PrincipalId { get; }

        /// <summary>
        /// Indicates if the identity of the current authentication is a technical account.
        /// </summary>
        bool IsTechnicalAccount { get; }

        /// <summary>
        /// Trys to authenticate the given authentication and maps the database connection.
        /// This method does not evaluate any additional application rights this.
        /// </summary>
        /// <param name="authentication">Authentication to check.</param>
        /// <param name="fault">Fault object that holds error reason.</param>
        /// <returns>Tellalin connection that was mapped during authentication. <see langword="null"/> if any failure were given.</returns>
        ITellaLinConnection MapTellaLinConnection(TpAuthentication authentication, out TpFault fault);

        /// <summary>
        /// Trys to authenticate the given authentication and maps the database connection.
        /// This method does not evaluate any additional application rights this.
        /// </summary>
        /// <param name="authentication">Authentication to check.</param>
        /// <param name="fault">Fault object that holds error reason.</param>
        /// <param name="user">Identity that authenticated.</param>
        /// <returns>Tellalin connection that was mapped during authentication. <see langword="null"/> if any failure were given.</returns>
        ITellaLinConnection MapTellaLinConnection(TpAuthentication authentication, out TpFault fault, out ICoreUser user);

        /// <summary>
        /// Evaluates the given authentication and returns the created tellalin connection to the identity
        /// after it is successfully authenticated.
        /// </summary>
        /// <param name="authentication">Authentication object to check.</param>
        /// <param name="fault">Fault object that describes why the given authentication could not be authenticated.</param>
        /// <param name="neededRight">Right that is needed to get authenticated.</param>
        /// <param name="applicationKeys">Applications that identity is allowed to authenticate with.</param>
        /// <returns>Authenticated tp connection to the user; otherwise <c>null</c>.</returns>
        ITellaLinConnection Evaluate(TpAuthentication authentication, out TpFault fault, string neededRight = "core@logon", string[] applicationKeys = null);

        /// <summary>
        /// Checks if a certain authentication is licensed to use the given application.
        /// </summary>
        /// <param name="connection">Connection to the database to check licensing.</param>
        /// <param name="applicationKeys">Applications to check licensing for.</param>
        /// <param name="licenseFault">Licensing fault object.</param>
        /// <param name="applicationKey">Application key.</param>
        /// <returns>True -- if licensing is okay; otherwise False</returns>
        bool CheckLicenseForIdentity(ITellaLinConnection connection, string[] applicationKeys, out TpLicenseFault licenseFault, out string applicationKey);

        /// <summary>
        /// Apply the coveraged identities that are visible for the execution identity.
        /// </summary>
        /// <param name="connection">Connection to apply coverage for.</param>
        /// <param name="fault">Fault if any occurs.</param>
        /// <param name="userIds">User ids to apply coverage for.</param>
        /// <returns>Applied users.</returns>
        IEnumerable<ICoreUser> ApplyCoverage(ITellaLinConnection connection, out TpFault fault, IEnumerable<Guid> userIds);

        /// <summary>
        /// Apply the coveraged given items for the execution identity.
        /// </summary>
        /// <param name="connection">Connection to apply coverage for.</param>
        /// <param name="fault">Fault if any occurs.</param>
        /// <param name="source">Source the items are loaded from.</param>
        /// <param name="staticIds">Ids to apply coverage for.</param>
        /// <returns>Applied children.</returns>
        IEnumerable<IEntity> ApplyCoverage(ITellaLinConnection connection, out TpFault fault, TellaLin.Enums.CustomFields.SourceData source, IEnumerable<Guid> staticIds, bool sensitiveData = false);

        /// <summary>
        /// Validates the authentication. This method options to logon with different products on the same database.
        /// </summary>
        /// <param name="fault">Fault if any occures at evaluation.</param>
        /// <param name="authentication">Authentication to check.</param>
        /// <param name="applicationKeys">Application keys that are allowed to be authenticated with.</param>
        /// <returns>Created and authenticated connection.</returns>
        ValidatedAuthenticationDto ValidateAuthentication(out TpFault fault, TpAuthentication authentication, string[] applicationKeys);

        /// <summary>
        /// Validates the authentication and returns the product line of the first valid application key.
        /// </summary>
        /// <param name="fault">Fault if any occures at evaluation.</param>
        /// <param name="authentication">Authentication to check.</param>
        /// <param name="applicationKeys">Application keys that are allowed to be authenticated with.</param>
        /// <param name="licensedProductLine">Licensed product line of the first valid application key.</param>
        /// <returns>Created and authenticated connection.</returns>
        ValidatedAuthenticationDto ValidateAuthenticationWithProductLine(out TpFault fault, TpAuthentication authentication, string[] applicationKeys, out ProductLine licensedProductLine);

        /// <summary>
        /// Validate an identity switch to the identity that is set at the current identity id of connection.
        /// </summary>
        /// <param name="connection">Connection to switch the identity for.</param>
        /// <param name="fault">Fault if any occures on evaluation.</param>
        /// <returns><c>true</c> if switch was validated successful; otherwise <c>false</c>.</returns>
        bool ValidateIdentitySwitch(ITellaLinConnection connection, out TpFault fault);

        /// <summary>
        /// Validate an identity switch to an identity given by id.
        /// </summary>
        /// <param name="connection">Connection to switch the identity for.</param>
        /// <param name="identityId">Identity id to switch to.</param>
        /// <param name="fault">Fault if any occures on evaluation.</param>
        /// <returns><c>true</c> if switch was validated successful; otherwise <c>false</c>.</returns>
        bool ValidateIdentitySwitch(ITellaLinConnection connection, Guid identityId, out TpFault fault);

        /// <summary>
        /// Validate an identity switch to an identity.
        /// </summary>
        /// <param name="connection">Connection to switch the identity for.</param>
        /// <param name="identity">Identity to switch to.</param>
        /// <param name="fault">Fault if any occures at evalution.</param>
        /// <returns><c>true</c> if switch was validated successful; otherwise <c>false</c>.</returns>
        bool ValidateIdentitySwitch(ITellaLinConnection connection, ICoreUser identity, out TpFault fault);

        /// <summary>
        /// Invalidates the given authentication. At the next check in client register checks this identity will be automatically logoff.
        /// </summary>
        /// <param name="authentication">Authentication to invalidate.</param>
        void InvalidateAuthentication(TpAuthentication authentication);
    }
}
