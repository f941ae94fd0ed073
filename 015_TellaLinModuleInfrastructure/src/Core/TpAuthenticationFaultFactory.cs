/*
 * Builds an authentication fault for a given failure kind and fills its message from the localized
 * ModuleResources strings, one resource per listed kind. Callers such as ServiceHelper use it to
 * map exceptions to faults and may overwrite the message afterwards.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Core;

namespace TellaLin.Module.Infrastructure.Core
{
    public static class TpAuthenticationFaultFactory
    {
        /// <summary>
        /// Each call returns a new instance, so a caller can change its Message without affecting
        /// any other fault.
        /// </summary>
        public static TpAuthenticationFault CreateAuthenticationFault(AuthenticationFailure failure)
        {
            var fault = new TpAuthenticationFault
            {
                Failure = failure
            };

            // Most cases map a failure to the resource of the same name. A new
            // AuthenticationFailure value needs its own case here and a matching resource;
            // otherwise it falls into the default branch.
            switch (fault.Failure)
            {
                case AuthenticationFailure.NoRemoteConnection:
                    fault.Message = ModuleResources.NoRemoteConnection;
                    break;
                case AuthenticationFailure.NoDatabaseConnection:
                    fault.Message = ModuleResources.NoDatabaseConnection;
                    break;
                case AuthenticationFailure.UserProfileNotFound:
                    fault.Message = ModuleResources.UserProfileNotFound;
                    break;
                case AuthenticationFailure.IncorrectPassword:
                    fault.Message = ModuleResources.IncorrectPassword;
                    break;
                case AuthenticationFailure.IdentityProfileNotFound:
                    fault.Message = ModuleResources.IdentityProfileNotFound;
                    break;
                case AuthenticationFailure.PasswordRequired:
                    fault.Message = ModuleResources.PasswordRequired;
                    break;
                case AuthenticationFailure.OldDatabaseVersion:
                    fault.Message = ModuleResources.OldDatabaseVersion;
                    break;
                case AuthenticationFailure.TellaLinOutdated:
                    fault.Message = ModuleResources.TellaLinOutdated;
                    break;
                case AuthenticationFailure.NoLogonName:
                    fault.Message = ModuleResources.NoLogonName;
                    break;
                case AuthenticationFailure.DataBelongsToDifferentProfile:
                    fault.Message = ModuleResources.DataBelongsToDifferentProfile;
                    break;
                case AuthenticationFailure.NotInCoverage:
                    fault.Message = ModuleResources.NotInCoverage;
                    break;
                case AuthenticationFailure.InsufficientRights:
                    fault.Message = ModuleResources.InsufficientRights;
                    break;
                case AuthenticationFailure.InsufficientRightsToMigrateDatabase:
                    fault.Message = ModuleResources.InsufficientRightsToMigrateDatabase;
                    break;
                case AuthenticationFailure.NoWindowsPrincipal:
                    fault.Message = ModuleResources.NoWindowsPrincipal;
                    break;
                case AuthenticationFailure.ServerNotInDomain:
                    fault.Message = ModuleResources.ServerNotInDomain;
                    break;
                case AuthenticationFailure.PasswordLogonDenied:
                    fault.Message = ModuleResources.PasswordLogonDenied;
                    break;
                // Uses the same WrongClientException resource that WrongClientException uses as
                // its message or format string. ServiceHelper replaces this text with the
                // exception's own message.
                case AuthenticationFailure.WrongTellaLinClient:
                    fault.Message = ModuleResources.WrongClientException;
                    break;
                // No failure means no message is set here.
                case AuthenticationFailure.None:
                    break;
                // Any value without a case above, such as one added to the enum without a matching
                // branch here, gets the generic unexpected-exception text.
                default:
                    fault.Message = ModuleResources.UnexpectedException;
                    break;
            }
            return fault;
        }
    }
}
