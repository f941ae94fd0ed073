/*
 * Handles sign-in, sign-out and password handling for a module web application, with the TellaLin
 * services as the source of truth. Users get in through four routes: the logon form checked by
 * Membership; an encrypted query parameter (BackDoor, TellalinLoginCallback) whose timestamp must
 * lie within one minute of now; an automatic challenge offered only to local-network requests; or
 * an OpenID Connect code exchange with Azure AD in SignInCallback. Every sign-in goes through
 * SignInManager with an id from CreateUserId. Password reset takes two requests: a mailed link
 * carries a GUID held in a static dictionary keyed by logon name, and following that link mails a
 * new random password and then sets it, using a technical account whose hash changes daily.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Async;
using System.Web.Security;
using System.Web.Routing;

using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;

using Microsoft.AspNet.Identity;
using Microsoft.AspNet.Identity.Owin;
using Microsoft.Owin.Security;
using Microsoft.Owin.Security.DataHandler;
using Microsoft.Owin.Security.DataHandler.Encoder;
using Microsoft.Owin.Security.DataHandler.Serializer;

using Newtonsoft.Json;

using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.Authentication;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Module.Infrastructure.Properties;
using TellaLin.Module.Infrastructure.Utils;

using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.MailingService.Dto;
using TellaLin.Enums.Configuration;
using TellaLin.Wcf.Api;

using TpAuthService;
using TpMailingService;
using TpModuleService;
using TpUserProfileService;

using TellaLin.Web.Infrastructure.Authentication;
using TellaLin.Web.Infrastructure.Encryption;
using TellaLin.Web.Infrastructure.Models;
using TellaLin.Web.Infrastructure.Resources;
using TellaLin.Web.Infrastructure.Validators;
using TellaLin.Web.Utils.Encryption;

namespace TellaLin.Web.Infrastructure.Controller
{
    /// <summary>
    /// Kontroller für die An-/Abmeldung eines Benutzers am TellaLin-System
    /// </summary>
    public abstract class AccountControllerBase<TSessionStore, TAppSettings> : ModuleController<TSessionStore, TAppSettings> 
                                                                                where TSessionStore : SessionStoreBase
                                                                                where TAppSettings : class
    {
        #region fields

        /// <summary>
        /// A single generator shared by all controller instances. NextRandom draws from it for both
        /// the AutoLogin check code and the generated passwords.
        /// </summary>
        private static readonly RandomNumberGenerator random = RandomNumberGenerator.Create();
        /// <summary>
        /// Account name placed in the TpAuthentication that CreateTechnicalAccount builds for
        /// service calls made on a user's behalf before that user is signed in.
        /// </summary>
        private const string BackgroundUser = "tp_background";

        /// <summary>
        /// Number of characters CreateKey appends, so every generated password is eight characters
        /// long.
        /// </summary>
        private const int KeyLength = 8;
        /// <summary>
        /// Pending password-reset tokens, keyed by logon name, with at most one GUID per name. The
        /// dictionary is static, so it is shared across requests and instances within the process
        /// and lost when the process ends. Every read and write takes a lock on it.
        /// </summary>
        private static Dictionary<string, Guid> UnlockKeys { get; } = new Dictionary<string, Guid>();

        #endregion fields

        #region ctors

        /// <summary>
        /// Managers and the tenant configuration handler may be injected, for example in tests.
        /// When they are null, the managers come from the current request's OWIN context and the
        /// tenant configuration handler comes from the IoC kernel. Origin and ApplicationKeys are
        /// passed on to the services when authentications are created or validated.
        /// </summary>
        protected AccountControllerBase(string moduleUrl, TpUserManager userManager, TpSignInManager signInManager, string origin, List<string> applicationKeys, string defaultController = "Home",
            TSessionStore sessionStore = null, TAppSettings appSettings = null, ITechLogService techLogService = null, Func<HttpContextWrapper> httpContextWrapper = null,
            IMandantenConfigHandler mandantenConfiguration = null)
            : base(sessionStore, appSettings, techLogService, httpContextWrapper)
        {
            this.ModuleUrl = moduleUrl;
            this.DefaultController = defaultController;
            this.ServerSettings = IoC.Kernel.Get<ServerSettings>();
            this.ApplicationServerSettings = IoC.Kernel.Get<IApplicationServerSettings>();

            // GetUserManager and Get resolve the instances registered per request in the OWIN
            // context.
            this.UserManager = userManager ?? HttpContext.GetOwinContext().GetUserManager<TpUserManager>();
            this.SignInManager = signInManager ?? HttpContext.GetOwinContext().Get<TpSignInManager>();
            this.MandantenConfiguration = mandantenConfiguration ?? IoC.Kernel.Get<IMandantenConfigHandler>();

            this.Origin = origin;
            this.ApplicationKeys = applicationKeys;
        }

        private IMandantenConfigHandler MandantenConfiguration { get; }
        /// <summary>
        /// Resolved anew on every access, so it always refers to the current request's OWIN
        /// authentication.
        /// </summary>
        private IAuthenticationManager AuthenticationManager => HttpContext.GetOwinContext().Authentication;

        #endregion ctors

        /// <summary>
        /// Gets the default controller (most likely home controloller or another controller which requires authorisation)
        /// </summary>
        protected string DefaultController { get; }

        /// <summary>
        /// Gets the system service settings
        /// </summary>
        protected ServiceSettings ServiceSettings => IoC.Kernel.Get<ServiceSettings>();

        /// <summary>
        /// Gets the signin manager
        /// </summary>
        protected TpSignInManager SignInManager { get; }

        /// <summary>
        /// Gets the user manager
        /// </summary>
        protected TpUserManager UserManager { get; }

        /// <summary>
        /// Server settings
        /// </summary>
        protected ServerSettings ServerSettings { get; }

        /// <summary>
        /// Application settings
        /// </summary>
        protected IApplicationServerSettings ApplicationServerSettings { get; }

        #region automatic login

        /// <summary>
        /// Builds credentials for the background user, bound to the tenant that the request URL
        /// selects. The password hash depends on the current date, so a credential built on one day
        /// differs from one built on the next.
        /// </summary>
        private TpAuthentication CreateTechnicalAccount()
        {
            // The invariant short date pattern is MM/dd/yyyy, so the date string does not depend
            // on server or user culture.
            var todayIso = TimeHelper.Today.ToString(CultureInfo.InvariantCulture.DateTimeFormat.ShortDatePattern, CultureInfo.InvariantCulture);
            var mandantConfig = IoC.Kernel.Get<IMandantenConfigHandler>().GetMandantenConfigByUrl(HttpContext.Request.Url);
            var customerToken = mandantConfig?.CustomerToken;
            var backgroundPassword = IoC.Kernel.Get<ITechnicalAccounts>().GetModulePasswordKey("TpCoreDb");
            // The module password is wrapped on both sides by the date string and then SHA-1
            // hashed; the result is passed as the hashed password of the technical account.
            var pwdHash = PrilaVia.Utils.AuthentificationHelper.GetSha1Hash(todayIso + backgroundPassword + todayIso);

            // If no tenant matches the URL, customerToken is null and both the culture and the
            // authentication are built with a null token.
            return new TpAuthentication(this.ServerSettings.GetCultureInfo(customerToken).Name, customerToken, BackgroundUser, pwdHash, this.Origin);
        }

        /// <summary>
        /// Entry point for automatic logon. A session that is already authenticated is re-validated
        /// and signed in again. Otherwise, a request from the local network is sent to the
        /// TellaLinAuth challenge, and any other request goes to the logon form.
        /// </summary>
        [AllowAnonymous]
        public async Task<ActionResult> AutoLogin(string returnUrl)
        {
            // Gives a value from 1 to 99999. The same value is stored in the session and placed in
            // the callback URL, and TellalinLoginCallback accepts only a returned parameter whose
            // Checkcode equals this session value.
            var randomNumber = NextRandom(1, 100000);
            this.SessionStore.Checkcode = randomNumber.ToString();

            if (this.SessionStore.TpAuthentication == null)
            {
                // IPAddress.Parse needs a parseable address; when UserHostAddress is missing,
                // remoteIp stays null and the local-network test decides on that.
                var remoteIp = this.Request?.UserHostAddress != null ? IPAddress.Parse(this.Request.UserHostAddress) : null;
                var forwardedFrom = IpAddressEvaluator.GetXForwardedFor(this.HttpContext);

                // Automatic challenge needs three conditions: fallback login is off, the direct
                // peer is on the local network, and any X-Forwarded-For address is local within
                // the host. Failing any one of them leads to the logon form.
                if (!this.ServiceSettings.UseFallbackLogin && IpAddressEvaluator.IsLocalNetworkAddress(remoteIp) &&
                    (forwardedFrom == null || IpAddressEvaluator.IsLocalAddressWithinHost(forwardedFrom)))
                {
                    // The tenant lookup on the next line needs an absolute URI, so a relative
                    // returnUrl is made absolute here first.
                    returnUrl = PathHelper.ToAbsoluteUrl(returnUrl); // zu diesem Zeitpunkt muss der volle Name schon bekannt sein

                    var currentMandantenConfig = this.MandantenConfiguration.GetMandantenConfigByUrl(new Uri(returnUrl));
                    // The callback URL carries the return URL, the check code and the tenant's
                    // customer token, and is built absolute with the current request scheme.
                    string redirectUri = Url.Action("TellalinLoginCallback", "Account", new { returnUrl, checkcode = randomNumber, customerToken = currentMandantenConfig?.CustomerToken }, Request?.Url?.Scheme);
                    return new ChallengeResult("TellaLinAuth", redirectUri);
                }

                return RedirectToAction("LogOn", new { returnUrl });
            }

            // Checks the credentials stored in the session against Membership, with the stored
            // hash prefixed through AddHashPrefix. Failure sends the user to the invalid-license
            // page rather than to the logon form.
            if (Membership.ValidateUser(this.SessionStore.TpAuthentication.TpUser, this.SessionStore.TpAuthentication.TpHashedPwd.AddHashPrefix()))
            {
                var userId = CreateUserId(this.SessionStore.TpAuthentication.TpUser); // spezielle Identifikation nötig, zb. includes teilsystem assembly id
                var user = new TpLoginUser { Id = userId, UserName = this.SessionStore.TpAuthentication.TpUser };

                await this.SignInManager.SignInAsync(user, false, false);
            }
            else
            {
                return RedirectToAction("InvalidLicense", "Error");
            }

            return RedirectToAction("Index", this.DefaultController);
        }

        #endregion automatic login

        /// <summary>
        /// Gets or sets the name of the module relative URL (used to access the module via WCF)
        /// </summary>
        public string ModuleUrl { get; private set; }

        /// <summary>
        /// Single sign-on entry that takes only an encrypted user-info parameter. Unlike
        /// TellalinLoginCallback, it does not compare a check code with the session.
        /// </summary>
        [AllowAnonymous]
        public async Task<ActionResult> BackDoor(string returnUrl, string u)
        {
            // The main header is hidden for this session before any check, so it also stays hidden
            // when the request ends on the logon form.
            this.SessionStore.HideMainHeader = true;

            var userInfo = GetUserInfoFromEncryptedParameter(u);
            // The Timestamp value is read as a tick count.
            var timespampAsDate = new DateTime(userInfo.Timestamp);

            if (userInfo.TpAuthentication != null && userInfo.IsAuthenticated)
            {
                var timestamp = TimeHelper.Now().ToUniversalTime();

                // Duration makes the difference absolute, so timestamps up to one minute in the
                // past or the future are accepted. For example, a timestamp 45 seconds old gives
                // 00:00:45, which passes, while 61 seconds fails and the request falls through to
                // the logon form.
                if (timestamp.Subtract(timespampAsDate).Duration() < new TimeSpan(0, 1, 0))
                {
                    return await SingleSignOn(userInfo, returnUrl);
                }
            }

            return RedirectToAction("LogOn", new { returnUrl });
        }

        /// <summary>
        /// Return leg of the TellaLinAuth challenge started in AutoLogin. The decrypted parameter
        /// must be authenticated, must be within one minute of now and must carry the check code
        /// stored in this session.
        /// </summary>
        [AllowAnonymous]
        public async Task<ActionResult> TellalinLoginCallback(string returnUrl, string u)
        {
            var userInfo = GetUserInfoFromEncryptedParameter(u);
            var timespampAsDate = new DateTime(userInfo.Timestamp);

            // A request that reaches here without a prior AutoLogin in this session has no
            // matching Checkcode and is sent to the logon form.
            if (this.SessionStore != null && userInfo.TpAuthentication != null && userInfo.IsAuthenticated && userInfo.Checkcode == this.SessionStore.Checkcode)
            {
                var timestamp = TimeHelper.Now().ToUniversalTime();

                if (timestamp.Subtract(timespampAsDate).Duration() < new TimeSpan(0, 1, 0))
                {
                    return await SingleSignOn(userInfo, returnUrl);
                }
            }

            return RedirectToAction("LogOn", new { returnUrl });
        }

        /// <summary>
        /// Decrypts the query value with QuerystringParameterDecrypter and deserializes the
        /// resulting JSON into a LoginQueryParameter. Both single sign-on entries depend on this.
        /// </summary>
        private LoginQueryParameter GetUserInfoFromEncryptedParameter(string u)
        {
            var qsDecrypter = new QuerystringParameterDecrypter();
            var userInfoAsJson = qsDecrypter.Decrypt(u);

            return JsonConvert.DeserializeObject<LoginQueryParameter>(userInfoAsJson);
        }

        /// <summary>
        /// Shared end of both single sign-on routes. It validates the passed credentials, signs in,
        /// fills the session, loads permissions and redirects. Invalid credentials lead to the
        /// invalid-license page.
        /// </summary>
        private async Task<ActionResult> SingleSignOn(LoginQueryParameter userInfo, string returnUrl)
        {
            if (Membership.ValidateUser(userInfo.TpAuthentication.TpUser, userInfo.TpAuthentication.TpHashedPwd.AddHashPrefix()))
            {
                var userId = CreateUserId(userInfo.TpAuthentication.TpUser); // spezielle Identifikation nötig, zb. includes teilsystem assembly id
                var user = new TpLoginUser { Id = userId, UserName = userInfo.TpAuthentication.TpUser };

                await this.SignInManager.SignInAsync(user, isPersistent: false, rememberBrowser: false);

                // The display name is the UserName of the first user whose ProviderUserKey text
                // equals TpUser. When no user matches, TpUser itself is used.
                var loggedOnUser = TpUserSelector.AllUsers?.Where(us => us.ProviderUserKey?.ToString() == userInfo.TpAuthentication.TpUser).Select(us => us.UserName).FirstOrDefault();
                this.SessionStore.LoggedOnUser = loggedOnUser ?? userInfo.TpAuthentication.TpUser;
                this.SessionStore.TpAuthentication = userInfo.TpAuthentication;

                var errorMessage = string.Empty;
                // GetPermissions returns null when the tenant is unknown or the service call
                // fails. In either case the user is sent to the logon form, although the sign-in
                // above has already been performed.
                var authPermissions = GetPermissions(out var fault, userInfo.TpAuthentication.CustomerToken, userInfo.TpAuthentication.TpUser);

                if (authPermissions == null || !StaticServiceCallHelper.EvaluateFault(fault, fault == null, ref errorMessage))
                {
                    ViewData.ModelState.AddModelError("common", errorMessage);
                    return RedirectToAction("LogOn", new { returnUrl });
                }

                // The permission set is stored on the session's TpAuthentication, which is the
                // same object that was assigned from userInfo just above.
                this.SessionStore.TpAuthentication.Permissions = authPermissions.ToHashSet();

                // The return URL is followed only when it is local or points at the current host.
                // Anything else, including an empty value, goes to the default controller's Index.
                if (IsLocalOrSameHostUrl(returnUrl))
                {
                    return Redirect(returnUrl);
                }

                return RedirectToAction("Index", this.DefaultController);
            }

            return RedirectToAction("InvalidLicense", "Error");
        }

        /// <summary>
        /// Accepts a relative URL that MVC considers local, or an absolute http or https URL whose
        /// host equals the request host, compared case-insensitively. Null, empty, other schemes
        /// and other hosts all return false.
        /// </summary>
        private bool IsLocalOrSameHostUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }

            if (Url.IsLocalUrl(url))
            {
                return true;
            }

            // Without a request URL there is no host to compare against, so absolute URLs are
            // rejected.
            var requestUrl = Request?.Url;
            return requestUrl != null
                && Uri.TryCreate(url, UriKind.Absolute, out var target)
                && (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps)
                && string.Equals(target.Host, requestUrl.Host, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Asks the module service for the permissions of one logon name under a customer token.
        /// Null means the tenant is unknown (fault is then null) or the call failed; an empty set
        /// means the call succeeded with no permissions.
        /// </summary>
        protected HashSet<string> GetPermissions(out TpFault fault, string customerToken, string logonName)
        {
            var tellaLin = CreateTellaLinInstance(out var mandantenConfig);
            if (mandantenConfig == null)
            {
                fault = null;
                return null;
            }

            var moduleService = tellaLin.CreateModuleService();
            var parameters = new GetPermissionsForUserRequest(customerToken, logonName);

            var result = StaticServiceCallHelper.SecuredApiCall(() => moduleService.GetPermissionsForUser(parameters), out string errorMessage);
            // fault is set even when the call failed, so callers can pass it on to EvaluateFault
            // for the error text.
            fault = result?.fault;

            var resultSet = result?.GetPermissionsForUserResult;
            if (StaticServiceCallHelper.EvaluateFault(fault, result != null, ref errorMessage) && resultSet != null)
            {
                // A successful call whose result has no entries gives an empty set rather than
                // null, which SingleSignOn treats as success.
                if (!resultSet.AreNotNullAndNotEmpty())
                    return new HashSet<string>();

                return resultSet.ToHashSet();
            }

            return null;
        }

        #region login (server section and existing user)

        /// <summary>
        /// Logon-Dialog appeared on http-get request
        /// </summary>
        /// <param name="returnUrl">zurück-url, wenn das Logon erfolgreich war</param>
        [HttpGet]
        public virtual ActionResult LogOn(string returnUrl, string errorMsg)
        {
            // Displays the logon form. An error passed in the URL is decoded and shown as a model
            // error. The logon method is taken from the tenant configuration, and a missing tenant
            // or any other failure is shown as an error instead of being thrown.
            LogonModel<TSessionStore> model = new LogonModel<TSessionStore> { ReturnUrl = returnUrl };

            if (!string.IsNullOrEmpty(errorMsg))
                ModelState.AddModelError("Exception", HttpUtility.UrlDecode(errorMsg));

            try
            {
                // GetLogonMethod decides whether the view asks for a logon name or a user name, so
                // both the GET and the POST actions set it.
                model.ServerLogonMethod = GetLogonMethod();
            }
            catch (MandantNotFoundException ex)
            {
                ModelState.AddModelError("Exception", Account.MandantNotFound);
            }
            catch (Exception ex)
            {
                ModelState.AddModelError("Exception", ex.Message);
            }

            return View(model);
        }

        /// <summary>
        /// ConnectWith and DisconnectWith only show their views. When the cookie sign-in exists but
        /// the session has lost its TpAuthentication, they force a logoff instead.
        /// </summary>
        [HttpGet]
        [Authorize]
        public virtual ActionResult ConnectWith(string returnUrl = null)
        {
            if (this.SessionStore.TpAuthentication == null)
            {
                return RedirectToAction("LogOff");
            }

            return View();
        }

        [HttpGet]
        [Authorize]
        public virtual ActionResult DisconnectWith()
        {
            if (this.SessionStore.TpAuthentication == null)
            {
                return RedirectToAction("LogOff");
            }

            return View();
        }

        /// <summary>
        /// Starts the OpenID Connect challenge and returns an empty result, because the OWIN
        /// middleware writes the redirect to the provider. After sign-in, the provider returns to
        /// the application root.
        /// </summary>
        [HttpGet]
        public virtual ActionResult ConnectWithAzureAD()
        {
            var properties = new AuthenticationProperties { RedirectUri = PathHelper.ToAbsoluteUrl("~") };
            HttpContext.GetOwinContext().Authentication.Challenge(properties, "OpenIdConnect");

            return new EmptyResult();
        }

        /// <summary>
        /// Removes the link to the external account by calling ConnectWithOAuth2 with a null user
        /// id and a null provider. It then clears the session and signs out of both the application
        /// cookie and the OpenID Connect session.
        /// </summary>
        [HttpGet]
        [Authorize]
        public virtual ActionResult DisconnectWithAzureAD()
        {
            var tellaLin = CreateTellaLinInstance(out var mandantenConfig);
            if (mandantenConfig == null)
            {
                return null;
            }

            var authService = tellaLin.CreateAuthenticationService();
            var parameters = new ConnectWithOAuth2Request(this.SessionStore.TpAuthentication, null, null);
            var result = StaticServiceCallHelper.SecuredApiCall(() => authService.ConnectWithOAuth2(parameters), out string errorMessage);

            if (!StaticServiceCallHelper.EvaluateFault(result?.fault, result != null, ref errorMessage))
            {
                ViewData.ModelState.AddModelError("common", errorMessage);
                return RedirectToAction("LogOn", "Account", new { returnUrl = (string)null, errorMsg = HttpUtility.UrlEncode(errorMessage) });
            }

            // The session's authentication and provider are cleared only after the service has
            // accepted the unlink; a failure returns to the logon form with the message
            // URL-encoded.
            this.SessionStore.TpAuthentication = null;
            this.SessionStore.OpenIdProvider = null;

            AuthenticationManager.SignOut("ApplicationCookie");

            var totalUri = Url.Action("SignOutCallback", "Account", null, Request.Url?.Scheme);

            var properties = new AuthenticationProperties { RedirectUri = totalUri };
            // The OpenID Connect sign-out returns to SignOutCallback, which chooses Home or LogOn
            // depending on whether the request is still authenticated.
            HttpContext.GetOwinContext().Authentication.SignOut(properties, "OpenIdConnect", "Cookies");

            return new EmptyResult();
        }

        /// <summary>
        /// Origin is passed into every TpAuthentication built here, and ApplicationKeys is sent
        /// along when an external login is validated.
        /// </summary>
        protected string Origin { get; }
        protected List<string> ApplicationKeys { get; }

        /// <param name="code">authentication code returned after successfull logon with openid</param>
        /// <param name="state">id auf abgelegte authentication daten im http context</param>
        public async Task<ActionResult> SignInCallback(string code, string token, string state, string error_codes, string error, string error_description)
        {
            // Any failure in the steps below, including an error sent back by the provider, a
            // missing tenant or a service fault, is caught at the end and turned into a redirect
            // to LogOff carrying the URL-encoded message.
            try
            {
                var tellaLin = CreateTellaLinInstance(out var mandantenConfig);
                if (mandantenConfig == null)
                {
                    throw new MandantNotFoundException(Request.Url?.ToString());
                }

                if (!string.IsNullOrEmpty(error))
                {
                    throw new ApplicationException(error_codes + ": " + error + " - " + error_description);
                }

                // The text after the first '=' is used, and the whole string when there is none;
                // for example, "state=abc" gives "abc". A null state throws and ends in LogOff.
                string stateFromResponse = state.Split(new[] { '=' }, 2).Last();
                var protector = new AuthDataProtectorProvider().Create("Id");
                // Unprotects the authentication properties with the "Id" protector. The PKCE code
                // verifier and challenge are read from them, and a missing entry leaves that value
                // null.
                var authenticationState = new SecureDataFormat<AuthenticationProperties>(new PropertiesSerializer(), protector, TextEncodings.Base64Url).Unprotect(stateFromResponse);
                authenticationState.Dictionary.TryGetValue("codeVerifier", out string codeVerifier);
                authenticationState.Dictionary.TryGetValue("codeChallenge", out string codeChallenge);

                var appSettings = IoC.Kernel.Get<IApplicationServerSettings>();
                // Both outgoing clients use the proxy from the application server settings.
                var handler = new HttpClientHandler { Proxy = appSettings.GetWebProxy(), UseProxy = appSettings.GetProxySettings(null).UseProxy };

                OAuth2TokenResponse tokenResponse;
                using (var client = new HttpClient(handler))
                {
                    // The client id and the secret fetched for "Microsoft" are joined with ':' and
                    // sent in a Basic authorization header.
                    var clientIdSecret = AzureADSettings.Default.ClientId + ":" + await IoC.Kernel.Get<ClientSecret>().AcquireAsync("Microsoft");
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(clientIdSecret)));

                    // The token endpoint is the configured AAD instance with a trailing slash,
                    // followed by oauth2/v2.0/token.
                    var tokenUri = new Uri(TpStartup.EnsureTrailingSlash(AzureADSettings.Default.AADInstance) + "oauth2/v2.0/token");
                    var requestParameters = new Dictionary<string, string>
                    {
                        { "client_id", AzureADSettings.Default.ClientId },
                        { "client_secret", await IoC.Kernel.Get<ClientSecret>().AcquireAsync("Microsoft") },
                        { "grant_type", "authorization_code" },
                        { "scope", "openid" },
                        { "code", code },
                        { "redirect_uri", AzureADSettings.Default.PostRedirectUrl },
                        { "code_challenge", codeChallenge },
                        { "code_verifier", codeVerifier },
                    };
                    var content = new FormUrlEncodedContent(requestParameters);
                    var request = new HttpRequestMessage(HttpMethod.Post, tokenUri) { Content = content };
                    var response = await client.SendAsync(request);

                    // The body is deserialized whatever the HTTP status, so an error status is
                    // detected through the Error field of the response rather than through the
                    // status code.
                    tokenResponse = JsonConvert.DeserializeObject<OAuth2TokenResponse>(await response.Content.ReadAsStringAsync());
                    if (tokenResponse == null)
                    {
                        throw new ApplicationException("No response from token endpoint");
                    }

                    if (!string.IsNullOrEmpty(tokenResponse?.Error))
                    {
                        throw new ApplicationException(string.Format("{0}: {1} - {2}", tokenResponse.ErrorCodes?.FirstOrDefault(), tokenResponse.Error, tokenResponse.ErrorMessage));
                    }
                }

                OAuth2UserResponse userResponse;
                handler = new HttpClientHandler { Proxy = appSettings.GetWebProxy(), UseProxy = appSettings.GetProxySettings(null).UseProxy };
                using (var client = new HttpClient(handler))
                {
                    var userInfoUri = new Uri(TpStartup.EnsureTrailingSlash(AzureADSettings.Default.GraphApiUrl) + "oidc/userinfo");
                    // The access token from the first exchange authorizes the userinfo request
                    // against the configured Graph base URL.
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", tokenResponse.AccessToken);
                    var response = await client.GetAsync(userInfoUri);

                    userResponse = JsonConvert.DeserializeObject<OAuth2UserResponse>(await response.Content.ReadAsStringAsync());
                    if (userResponse == null)
                    {
                        throw new ApplicationException("No response from user info endpoint");
                    }

                    if (!string.IsNullOrEmpty(userResponse?.Error))
                    {
                        throw new ApplicationException(userResponse.ErrorCode + ": " + userResponse.Error + " - " + userResponse.ErrorMessage);
                    }
                }

                var authService = tellaLin.CreateAuthenticationService();

                // A user who is already signed in is linking an external account: the external
                // UserId is stored against the current session's authentication, and no new
                // sign-in happens.
                if (Request.IsAuthenticated)
                {
                    var openIdProvider = "Microsoft";

                    var connectWithParameters = new ConnectWithOAuth2Request(this.SessionStore.TpAuthentication, userResponse.UserId, openIdProvider);
                    var connectWithResult = StaticServiceCallHelper.SecuredApiCall(() => authService.ConnectWithOAuth2(connectWithParameters), out string errorMessage);
                    if (StaticServiceCallHelper.EvaluateFault(connectWithResult?.fault, connectWithResult != null, ref errorMessage))
                    {
                        this.SessionStore.OpenIdProvider = openIdProvider;
                        return RedirectToAction("Index", this.DefaultController);
                    }
                    else
                    {
                        throw new ApplicationException(errorMessage);
                    }
                }

                // Compared with the constructor calls elsewhere in this class, this passes a null
                // customer token, "*" as the user and the external UserId in the password
                // position. The service resolves the actual user in ValidateAuthentication.
                var authentication = new TpAuthentication(Thread.CurrentThread.CurrentUICulture.Name, null, "*", userResponse.UserId, this.Origin);
                var validateParameters = new ValidateAuthenticationRequest(authentication, this.ApplicationKeys);

                var validateResult = StaticServiceCallHelper.SecuredApiCall(() => authService.ValidateAuthentication(validateParameters), out string errorMessage2);
                var validatedAuthentication = validateResult?.ValidateAuthenticationResult;

                if (StaticServiceCallHelper.EvaluateFault(validateResult?.fault, validateResult != null, ref errorMessage2) && validatedAuthentication != null)
                {
                    // The session keeps a fresh TpAuthentication built from the validated result,
                    // whose TpUser is then used for the sign-in id and the display name.
                    this.SessionStore.TpAuthentication = new TpAuthentication(validatedAuthentication);

                    var userId = CreateUserId(validatedAuthentication.TpUser); // spezielle Identifikation nötig, zb. includes teilsystem assembly id
                    var user = new TpLoginUser { Id = userId, UserName = validatedAuthentication.TpUser };

                    await this.SignInManager.SignInAsync(user, isPersistent: false, rememberBrowser: false);
                    
                    var loggedOnUser = TpUserSelector.AllUsers?.Where(us => us.ProviderUserKey?.ToString() == validatedAuthentication.TpUser).Select(us => us.UserName).FirstOrDefault();
                    this.SessionStore.LoggedOnUser = loggedOnUser ?? validatedAuthentication.TpUser;

                    this.SessionStore.OpenIdProvider = validatedAuthentication.OpenIdProvider;

                    return RedirectToAction("Index", this.DefaultController);
                }
                else
                {
                    throw new ApplicationException(errorMessage2);
                }
            }
            catch (Exception ex)
            {
                // The same message is added to the model state and passed to LogOff, where it is
                // shown through ViewBag.
                ViewData.ModelState.AddModelError("common", ex.Message);
                return RedirectToAction("LogOff", new { errorMsg = HttpUtility.UrlEncode(ex.Message) });
            }
        }

        /// <summary>
        /// Reads the request URL from the HttpContextBase registered in the IoC kernel rather than
        /// from this controller. If no tenant matches, logon by name and password is the default.
        /// </summary>
        private LogonMethod GetLogonMethod()
        {
            var mandantenConfig = IoC.Kernel.Get<IMandantenConfigHandler>().GetMandantenConfigByUrl(IoC.Kernel.Get<HttpContextBase>().Request.Url);
            if (mandantenConfig == null)
            {
                return LogonMethod.LogonNameAndPassword;
            }

            return ApplicationServerSettings.GetEmployeeLogonMethod(mandantenConfig.CustomerToken);
        }

        /// <summary>
        /// Gets the users
        /// </summary>
        /// <param name="term">Der Suchbegriff für die Übereinstimmung der Username.</param>
        /// <returns>Gets the users</returns>
        public virtual JsonResult Search(string term)
        {
            // Returns the users that TpUserSelector finds for the term, as JSON, and allows GET.
            var users = TpUserSelector.Search(term).ToList();
            return Json(users, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Logon-Dialog appeared on http-post request
        /// </summary>
        /// <param name="model">Daten des Logon-Dialogs</param>
        [HttpPost]
        public virtual ActionResult LogOn(LogonModel<TSessionStore> model)
        {
            // The logon method is set before validation because the model's validation depends on
            // which fields the method requires.
            model.ServerLogonMethod = GetLogonMethod();

            List<ValidationError> errors = model.Validate();

            foreach (ValidationError error in errors)
            {
                ModelState.AddModelError(error.name, error.status);
            }

            // A form logon discards any external provider recorded in the session.
            this.SessionStore.OpenIdProvider = null;

            if (ModelState.IsValid)
            {
                // Fills the model's user choices with the display name as text and ProviderUserKey
                // as value; this runs only for valid input, before the credentials are checked.
                model.EnrichModel(TpUserSelector.AllUsers.Select(u => new SelectListItem { Selected = false, Text = u.UserName, Value = u.ProviderUserKey?.ToString() }).ToList());

                // Unlike the single sign-on routes, this passes the plain password to Membership.
                // This route signs in but sets no TpAuthentication, so actions that require one
                // redirect to LogOff.
                if (Membership.ValidateUser(model.LogonName, model.Password))
                {
                    var userId = CreateUserId(model.LogonName); // spezielle Identifikation nötig, zb. includes teilsystem assembly id
                    var user = new TpLoginUser { Id = userId, UserName = model.LogonName };

                    SignInManager.SignIn(user, isPersistent: false, rememberBrowser: false);

                    // Shows the chosen user name when one was given, otherwise the logon name.
                    this.SessionStore.LoggedOnUser = model.UserName ?? model.LogonName;

                    // Überprüfung auf gültige URL-Parameter vermeidung von Open Redirection Angriffen 
                    // http://www.asp.net/mvc/overview/security/preventing-open-redirection-attacks
                    var returnUrl = model.ReturnUrl;
                    // For example, "/" fails the length check and "//x" or "/\x" fail the prefix
                    // checks, so these cases go to the default controller.
                    if (Url.IsLocalUrl(returnUrl)
                        && returnUrl.Length > 1 && returnUrl.StartsWith("/")
                        && !returnUrl.StartsWith("//") && !returnUrl.StartsWith("/\\"))
                    {
                        return Redirect(returnUrl);
                    }
                    else
                    {
                        return RedirectToAction("Index", this.DefaultController);
                    }
                }
                else
                {
                    // A logon error recorded in the session takes precedence over the generic
                    // message about a password that does not match.
                    ModelState.AddModelError("Exception", this.SessionStore.LastLogonError ?? Account.PasswordDoesNotMatch);
                }
            }

            return View(model);
        }

        /// <summary>
        /// Logoff die TellaLinCloud an
        /// </summary>
        public virtual ActionResult LogOff(string errorMsg = null)
        {
            // Signs out only the application cookie and clears the session's authentication; the
            // error message, if any, is passed to the view.
            ViewBag.ErrorMsg = errorMsg;

            if (Request.IsAuthenticated)
            {
                // http://www.asp.net/mvc/overview/security/create-an-aspnet-mvc-5-app-with-facebook-and-google-oauth2-and-openid-sign-in
                AuthenticationManager.SignOut("ApplicationCookie");

                this.SessionStore.TpAuthentication = null;
            }

            return View();
        }

        /// <summary>
        /// Gets a result from a profider
        /// </summary>
        /// <returns>The result</returns>
        public ActionResult SignOutCallback()
        {
            // After an external sign-out, a request that is still authenticated goes Home and any
            // other goes to LogOn.
            if (Request.IsAuthenticated)
            {
                return RedirectToAction("Index", "Home");
            }
            else
            {
                return RedirectToAction("LogOn");
            }
        }

        /// <summary>
        /// Prüft, ob ein Benutzer in der Liste der registrierten Benutzer enthalten ist
        /// </summary>
        /// <param name="model">User-Model</param>
        /// <returns>Erfolgsstatus</returns>
        public static bool IsUserRegistered(LogonModel<TSessionStore> model)
        {
            // Any exception from the Membership lookup counts as not registered.
            try
            {
                return Membership.GetUser(model.UserName) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Forgot password dialog appeared on http-get request
        /// </summary>
        [HttpGet]
        public System.Web.Mvc.ActionResult ForgotPassword()
        {
            // The GET form only needs the logon method, to decide which name field it shows.
            ResetModel<TSessionStore> model = new ResetModel<TSessionStore> { ServerLogonMethod = GetLogonMethod() };

            return View(model);
        }

        [HttpPost]
        public System.Web.Mvc.ActionResult ForgotPassword(ResetModel<TSessionStore> model)
        {
            // Unlike the logon POST, the user list is filled before validation, so the view has it
            // even when errors are shown.
            model.EnrichModel(TpUserSelector.AllUsers.Select(u => new SelectListItem { Selected = false, Text = u.UserName, Value = u.ProviderUserKey?.ToString() }).ToList());

            model.ServerLogonMethod = GetLogonMethod();
            List<ValidationError> errors = model.Validate();
            foreach (ValidationError error in errors)
            {
                ModelState.AddModelError(error.name, error.status);
            }

            if (ModelState.IsValid)
            {
                // Returns null on success. On failure the message is added to both the LogonName
                // and UserName entries, and the form is shown again.
                var fault = SendPasswordResetMail(model.LogonName);

                if (fault != null)
                {
                    ModelState.AddModelError(nameof(model.LogonName), fault.Message);
                    ModelState.AddModelError(nameof(model.UserName), fault.Message);
                }
                else
                {
                    return RedirectToAction("ForgotPasswordSuccess");
                }
            }

            return View(model);
        }

        /// <summary>
        /// Reset password dialog appeared on http-get request (first step of forgot password dialog)
        /// </summary>
        [HttpGet]
        public ActionResult ResetPassword(string logonName, Guid? magicKey)
        {
            // Accepts only the GUID currently stored for this logon name. A missing key, an
            // unknown name or a different GUID shows the authentication-failed view.
            bool keyMatches;
            lock (UnlockKeys)
            {
                keyMatches = magicKey != null && UnlockKeys.TryGetValue(logonName, out var unlockKey) && unlockKey == magicKey;
            }

            if (keyMatches)
            {
                // The new password is generated before anything is sent. It is mailed first, and
                // the stored password is set only when the mail went out without fault.
                string newKey = CreateKey();

                SendNewPasswordByMail(logonName, newKey, out TpFault fault);
                if (fault == null)
                {
                    ResetUserPassword(logonName, newKey, out fault);
                }

                if (fault != null)
                {
                    return View(new BaseModel<TSessionStore> { Exception = fault.Message });
                }
                else
                {
                    // The key is removed only after both steps succeed. After a failure it stays,
                    // so the same link can be used again.
                    lock (UnlockKeys) { UnlockKeys.Remove(logonName); }
                    return RedirectToAction("ResetPasswordSuccess");
                }
            }

            return View(new BaseModel<TSessionStore> { Exception = Account.AuthenticationFailed });
        }

        [HttpGet]
        public ActionResult ForgotPasswordSuccess()
        {
            return View();
        }

        [HttpGet]
        public ActionResult ResetPasswordSuccess()
        {
            return View();
        }

        /// <summary>
        /// Sets the user's password to the MD5 hash of newPwd, using the technical account with its
        /// Identity set to the target logon name. Any fault from the service is returned through
        /// fault.
        /// </summary>
        private void ResetUserPassword(string logonName, string newPwd, out TpFault fault)
        {
            fault = null;
            var authentication = CreateTechnicalAccount();
            authentication.Identity = logonName;

            var tellaLin = CreateTellaLinInstance(out var mandantenConfig);
            if (mandantenConfig == null)
            {
                return;
            }

            var authService = tellaLin.CreateAuthenticationService();
            var parameters = new SetPasswordRequest(authentication, newPwd.ComputeMd5Hash());

            var result = StaticServiceCallHelper.SecuredApiCall(() => authService.SetPassword(parameters), out string errorMessage);
            var resetFault = result?.fault;

            if (StaticServiceCallHelper.EvaluateFault(resetFault, result != null, ref errorMessage))
            {
                return;
            }
            else
            {
                // When EvaluateFault fails without a service fault, the error text from the call
                // is wrapped in a new TpFault.
                fault = resetFault ?? new TpFault(errorMessage);
            }
        }

        /// <summary>
        /// First step of the reset. It finds the user's profile and requires an e-mail address. It
        /// then stores a new unlock GUID and mails a link to ResetPassword that carries the logon
        /// name and the GUID. It returns null on success, or a fault whose message is shown next to
        /// the name field.
        /// </summary>
        private TpFault SendPasswordResetMail(string logonName)
        {
            var authentication = CreateTechnicalAccount();
            // The culture is set for the customer token while the mail is built, so the resource
            // texts for subject and body follow the tenant culture.
            using (new CultureContext(this.ServerSettings.GetCultureInfo(authentication.CustomerToken)))
            {
                try
                {
                    // Any earlier key for this name is removed first, so a request that fails
                    // leaves no working key; a successful request replaces it with a new one.
                    lock (UnlockKeys) { UnlockKeys.Remove(logonName); }

                    var tellaLin = CreateTellaLinInstance(out var mandantenConfig);
                    if (mandantenConfig == null)
                    {
                        throw new MandantNotFoundException(Request.Url?.ToString());
                    }

                    var authService = tellaLin.CreateAuthenticationService();
                    // The search is restricted by logon name and by the
                    // UsersWithUserProfileButNoTpUserOnly filter; only the first match is used.
                    var userSearch = new UserSearchDto
                    {
                        LogonName = logonName,
                        UserFiltering = TellaLin.Enums.Users.UserFiltering.UsersWithUserProfileButNoTpUserOnly
                    };
                    var searchAuthorizedUsersParameters = new SearchAuthorizedUsersRequest(authentication, userSearch);

                    var searchUserResult = StaticServiceCallHelper.SecuredApiCall(() => authService.SearchAuthorizedUsers(searchAuthorizedUsersParameters), out string userErrorMessage);
                    UserProfileDto userProfile = searchUserResult?.SearchAuthorizedUsersResult?.FirstOrDefault();

                    if (!StaticServiceCallHelper.EvaluateFault(searchUserResult?.fault, searchUserResult != null, ref userErrorMessage))
                    {
                        return new TpFault(userErrorMessage);
                    }
                    else if (userProfile == null)
                    {
                        userErrorMessage = Account.AuthenticationFailed;
                        return new TpFault(userErrorMessage);
                    }

                    if (string.IsNullOrEmpty(userProfile.Email))
                    {
                        return new TpFault(Account.UserHasNoEmail);
                    }

                    // The GUID is stored before the mail is sent, so a failed send leaves a stored
                    // key that no mail has delivered.
                    Guid unlockKey = Guid.NewGuid();
                    lock (UnlockKeys) { UnlockKeys[logonName] = unlockKey; }
                    // Built as an absolute URL with the current scheme, so the link in the mail
                    // works outside the site.
                    var href = Url.Action("ResetPassword", "Account", new { logonName, magicKey = unlockKey }, Request?.Url?.Scheme);
                    // The body template receives the profile's user name, the link and the
                    // requesting client's IP address.
                    var body = string.Format(Account.PasswordResetRequestBody, userProfile.UserName, href, IpAddressEvaluator.GetRemoteIpAddress());

                    var receivers = new List<UserMailAddressDto>(1) { new UserMailAddressDto { MailAddressType = TellaLin.Enums.Mails.MailAddressType.To, UserId = userProfile.Id } };
                    var mailingService = tellaLin.CreateMailingService();
                    var sendMailParameters = new SendMailRequest(authentication, Account.PasswordResetRequestSubject, body, receivers, new List<PlainMailAddressDto>());

                    var sendMailResult = StaticServiceCallHelper.SecuredApiCall(() => mailingService.SendMail(sendMailParameters), out userErrorMessage);

                    if (!StaticServiceCallHelper.EvaluateFault(sendMailResult?.fault, sendMailResult != null, ref userErrorMessage))
                    {
                        return new TpFault(userErrorMessage);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged through the tech log service and returned as a fault
                    // instead of being thrown.
                    IoC.TechLogService.LogException(this.GetType(), ex);
                    return new TpFault(ex.Message);
                }

                return null;
            }
        }

        /// <summary>
        /// Loads the target user's profile defaults through the technical account and mails the new
        /// password to the profile's user id. The outcome is reported through fault: no e-mail
        /// address, user not found, or a service fault.
        /// </summary>
        private void SendNewPasswordByMail(string logonName, string newPwd, out TpFault fault)
        {
            var tellaLin = CreateTellaLinInstance(out var mandantenConfig);
            if (mandantenConfig == null)
            {
                fault = new TpFault(new MandantNotFoundException(Request.Url?.ToString()).Message);
                return;
            }

            fault = null;

            // Identity is set to the logon name so that LoadUserProfileDefaults reads the profile
            // of the target user.
            var authentication = CreateTechnicalAccount();
            authentication.Identity = logonName;

            var userProfileService = tellaLin.CreateUserProfileService();
            var parameters = new LoadUserProfileDefaultsRequest(authentication, null);

            var readLoadUserProfileDetailsResult = StaticServiceCallHelper.SecuredApiCall(() => userProfileService.LoadUserProfileDefaults(parameters), out string errorMessage);
            var userProfile = readLoadUserProfileDetailsResult?.LoadUserProfileDefaultsResult?.FirstOrDefault();
            var readFault = readLoadUserProfileDetailsResult?.fault;

            if (StaticServiceCallHelper.EvaluateFault(readFault, readLoadUserProfileDetailsResult != null, ref errorMessage) && userProfile != null)
            {
                if (string.IsNullOrEmpty(userProfile.Email))
                {
                    fault = new TpFault(Account.UserHasNoEmail);
                    return;
                }

                // The body is built with XElement, so the password and the resource texts are
                // written as escaped element content rather than raw markup.
                var divTag = new System.Xml.Linq.XElement("div");
                var paragraphTag = new System.Xml.Linq.XElement("p", Account.PasswordResetted);
                paragraphTag.Add(new System.Xml.Linq.XElement("br", Account.PleaseUseTheNewPassword));
                divTag.Add(paragraphTag);
                divTag.Add(new System.Xml.Linq.XElement("h4", newPwd));

                var body = divTag.ToString();
                var users = new List<UserMailAddressDto>
                {
                    new UserMailAddressDto { MailAddressType = TellaLin.Enums.Mails.MailAddressType.To, UserId = userProfile.Id }
                };

                // The mail request is sent with an empty Identity, not under the target user's
                // name.
                authentication.Identity = string.Empty;
                var mailingService = tellaLin.CreateMailingService();
                var parametersMail = new SendMailRequest(authentication, Account.PasswordResetted, body, users, new List<PlainMailAddressDto>());

                var sendMailResult = StaticServiceCallHelper.SecuredApiCall(() => mailingService.SendMail(parametersMail), out errorMessage);
                var sendMailFault = sendMailResult?.fault;

                if (StaticServiceCallHelper.EvaluateFault(sendMailFault, sendMailResult != null, ref errorMessage))
                {
                    return;
                }
                else
                {
                    fault = sendMailFault ?? new TpFault(errorMessage);
                }
            }
            else if (userProfile == null && readFault == null)
            {
                fault = new TpFault(Account.UserNotFound);
            }
            else
            {
                fault = readFault ?? new TpFault(errorMessage);
            }
        }

        #endregion login (server section and existing user)

        #region change password

        /// <summary>
        /// Change dialog appeared on http-get request
        /// </summary>
        [Authorize]
        public ActionResult ChangePassword()
        {
            // The Authorize attribute only checks the cookie; without a session TpAuthentication
            // the password cannot be changed, so the user is logged off.
            if (this.SessionStore.TpAuthentication == null)
            {
                return RedirectToAction("LogOff");
            }

            return View();
        }

        [Authorize]
        [HttpPost]
        public ActionResult ChangePassword(ChangePasswordModel<TSessionStore> model)
        {
            if (this.SessionStore.TpAuthentication == null)
            {
                return RedirectToAction("LogOff");
            }
            // Resolved before model validation, so an unknown tenant shows its error even when the
            // input is invalid.
            var tellaLin = CreateTellaLinInstance(out var mandantenConfig);
            if (mandantenConfig == null)
            {
                ModelState.AddModelError("Exception", new MandantNotFoundException(Request.Url?.ToString()).Message);
                return View(model);
            }

            if (ModelState.IsValid)
            {
                bool changed = false;
                // Authenticates with the session's user and the MD5 hash of the old password that
                // was entered, so the service checks the old password as part of the change.
                var authentication = new TpAuthentication(this.SessionStore.TpAuthentication.Culture, this.SessionStore.TpAuthentication.CustomerToken, this.SessionStore.TpAuthentication.TpUser, model.OldPassword.ComputeMd5Hash(), this.Origin);
                var newHashPassword = model.NewPassword.ComputeMd5Hash();

                var authService = tellaLin.CreateAuthenticationService();
                var parameters = new SetPasswordRequest(authentication, newHashPassword);
                
                var sp = StaticServiceCallHelper.SecuredApiCall(() => authService.SetPassword(parameters), out string errorMessage);
                if (StaticServiceCallHelper.EvaluateFault(sp?.fault, sp != null, ref errorMessage))
                {
                    // The session keeps the new hash, so later checks against the stored
                    // credentials, such as AutoLogin's Membership validation, use the changed
                    // password.
                    this.SessionStore.TpAuthentication.TpHashedPwd = newHashPassword;
                    changed = true;
                }

                if (changed)
                {
                    return RedirectToAction("ChangePasswordSuccess");
                }
                else
                {
                    ModelState.AddModelError("Exception", Account.PasswordCouldNotBeChanged);
                }
            }

            return View(model);
        }

        /// <summary>
        /// Change dialog appeared on http-get request
        /// </summary>
        [Authorize]
        public ActionResult ChangePasswordSuccess()
        {
            return View();
        }

        /// <summary>
        /// Gets the users
        /// </summary>
        /// <returns>Gets the users</returns>
        public ActionResult GetAllUsers()
        {
            // Projects every user into a label and value pair, with the display name as label and
            // ProviderUserKey as value, returned as JSON for GET requests.
            var users = TpUserSelector.AllUsers.Select(u => new TpUserSelectorOption { label = u.UserName, value = u.ProviderUserKey?.ToString() });
            return Json(users, JsonRequestBehavior.AllowGet);
        }

        #endregion change password

        private string CreateUserId(string logonName)
        {
            // spezielle Identifikation nötig, zb. includes absender- und empfängersystem assembly id
            var senderSystem = typeof(TSessionStore).Assembly.GetName().Name;
            // For example, logon name user1 with a session store type from assembly ModuleA gives
            // "user1@ModuleA"; all sign-ins in this class use this form of id.
            return logonName + "@" + senderSystem;
        }

        /// <summary>
        /// Returns a value from minValue up to maxValue minus one. For example, NextRandom(1, 4)
        /// reduces a random 32-bit value modulo 3 and adds 1, so 10 gives 10 % 3 = 1 and the result
        /// is 2. The range must not be empty, or the modulo divides by zero.
        /// </summary>
        private static int NextRandom(int minValue, int maxValue)
        {
            var bytes = new byte[4];
            random.GetBytes(bytes);
            return minValue + (int)(BitConverter.ToUInt32(bytes, 0) % (uint)(maxValue - minValue));
        }

        /// <summary>
        /// Builds the new password sent by ResetPassword: for each of the KeyLength positions, one
        /// draw picks a lowercase letter, a digit or an uppercase letter, and a second draw picks
        /// the character.
        /// </summary>
        public static string CreateKey()
        {
            var sb = new StringBuilder();
            for (int n = 0; n < KeyLength; n++)
            {
                // NextRandom(1, 4) yields 1, 2 or 3, so exactly one branch appends a character on
                // each pass and the key always has KeyLength characters.
                var rnd = NextRandom(1, 4);
                if (rnd.Equals(1))
                {
                    // Codes 97 to 122 are the ASCII lowercase letters, and for such single bytes
                    // UTF-8 decoding gives the same character.
                    char lowercaseLetter = Encoding.UTF8.GetChars(new byte[] { Convert.ToByte(NextRandom(97, 123)) }).First();
                    sb.Append(lowercaseLetter);
                }
                else if (rnd.Equals(2))
                {
                    // Codes 48 to 57 are the ASCII digits '0' to '9'.
                    char digit = Encoding.UTF8.GetChars(new byte[] { Convert.ToByte(NextRandom(48, 58)) }).First();
                    sb.Append(digit);
                }
                else if (rnd.Equals(3))
                {
                    char uppercaseLetter = Encoding.UTF8.GetChars(new byte[] { Convert.ToByte(NextRandom(65, 90)) }).First();
                    sb.Append(uppercaseLetter);
                }
            }

            return sb.ToString();
        }
    }
}
