/*
 * Resolves ASP.NET Identity users by asking the tenant's remote authentication service whether a
 * logon name exists. FindByIdAsync carries the lookup: it picks the tenant configuration from the
 * current request URL, searches authorized users under that tenant's customer token and maps the
 * first profile to a TpLoginUser. Failed lookups are written to TechLogService and yield a null
 * user.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using Microsoft.AspNet.Identity;
using Ninject;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Wcf.Api;
using TpAuthService;

namespace TellaLin.Web.Infrastructure.Authentication {
    public class TpUserStore : IUserStore<TpLoginUser> {

        #region Public Constructor

        /// <summary>
        /// Without an injected log service, the one registered in IoC is used, so TechLogService is
        /// always set after construction.
        /// </summary>
        public TpUserStore(ITechLogService techLogService = null) {
            TechLogService = techLogService ?? IoC.TechLogService;

        }

        #endregion

        #region Public Methods and Operators

        public Task CreateAsync(TpLoginUser user) {
            throw new NotImplementedException();
        }

        public Task DeleteAsync(TpLoginUser user) {
            throw new NotImplementedException();
        }


        public void Dispose() {
        }

        public Task<TpLoginUser> FindByIdAsync(string userId) {

            // The task is created and run synchronously on the calling thread before it is returned.
            var task = new Task<TpLoginUser>(() => {
                // Everything from the last "@" onward is dropped, so "a.b@c@d" becomes "a.b@c",
                // and an id without "@" is used as is.
                string logonName = userId.LastIndexOf("@", StringComparison.InvariantCulture) >= 0
                    ? userId.Substring(0, userId.LastIndexOf("@", StringComparison.InvariantCulture))
                    : userId;

                // The tenant is found by the current request URL, so this lookup relies on
                // HttpContext.Current and only works while a web request is being handled.
                var tpMandantenConfig = IoC.Kernel.Get<MandantenConfigHandler>()
                                .GetMandantenConfigByUrl(HttpContext.Current.Request.Url);

                // Without a matching tenant the result is null and nothing is logged.
                if (tpMandantenConfig == null) {
                    return null;
                }

                var tpAuthentication = new TpAuthentication("en", tpMandantenConfig.CustomerToken, string.Empty,
                    string.Empty, null);
                var userSearchDto = new UserSearchDto {
                    LogonName = logonName,
                    UserFiltering =
                        UserFiltering
                            .AlwaysBelowCurrentlyLoggedOnUser
                };

                TellaLinInstance tellaLinInstance = new TellaLinInstance(new Uri(tpMandantenConfig.ApplicationBaseUrl));
                ITpAuthenticationService authService = tellaLinInstance.CreateAuthenticationService();
                var request = new SearchAuthorizedUsersRequest(tpAuthentication, userSearchDto);
                string error;
                SearchAuthorizedUsersResponse response = StaticServiceCallHelper.SecuredApiCall(() => authService.SearchAuthorizedUsers(request), out error, false);
                // Only the first matching profile is used, and a missing response or result list
                // leaves it null.
                UserProfileDto userProfileDto = response?.SearchAuthorizedUsersResult?.FirstOrDefault();
                // A user is built only when the fault check passes and a profile exists; its Id
                // keeps the full userId, suffix included.
                if (StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref error)
                    && userProfileDto != null) {
                    return new TpLoginUser {
                        Id = userId,
                        UserName = userProfileDto.SaveAsName,
                    };
                }
                // A call that reported no error but found no profile still gets a message, so the
                // log entry below is never empty for that case.
                if (string.IsNullOrEmpty(error) && userProfileDto == null) {
                    error = "User Profile " + logonName + " not found.";
                }
                TechLogService.LogError(typeof(TpUserStore), error);
                return null;
            });
            task.RunSynchronously();
            return task;
        }

        public Task<TpLoginUser> FindByNameAsync(string userName) {
            return null;
        }

        public Task UpdateAsync(TpLoginUser user) {
            throw new NotImplementedException();
        }

        public ITechLogService TechLogService { get; }

        #endregion
    }
}
