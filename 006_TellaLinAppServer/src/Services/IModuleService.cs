using System.ServiceModel;
using System.Xml;
using TellaLin.AppServer.Entities;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.AppServer.Services
{
    /// <summary>
    /// Represents the module service to configure and get the modules.
    /// </summary>
    [ServiceContract]
	public interface IModuleService
    {
        /// <summary>
        /// Gets the UI module list.
        /// </summary>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        [OperationContract]
        TellaLinModule[] GetUIModulesList(string culture);

        /// <summary>
        /// Gets the client modules list.
        /// </summary>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        [OperationContract]
        TellaLinModule[] GetClientModulesList(string culture);

        /// <summary>
        /// Gets the module updates.
        /// </summary>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        [OperationContract]
        TellaLinModule[] GetModuleUpdates(string culture);

        /// <summary>
        /// Check for server updates.
        /// </summary>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        [OperationContract]
        TellaLinServer GetServerUpdate(string culture);

        /// <summary>
        /// Gets the UI modules HTML.
        /// </summary>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        [OperationContract]
        XmlElement GetUIModulesHtml(string culture);
        
        /// <summary>
        /// Gets the permission for user.
        /// </summary>
        /// <param name="customerToken">The customer token.</param>
        /// <param name="logonName">The name of the logon.</param>
        /// <returns></returns>
		[OperationContract]
		string[] GetPermissionsForUser(out TpFault fault, string customerToken, string logonName);

        /// <summary>
        /// Method to check whether a customer token is already registered and whether user credentials match
        /// </summary>
        /// <param name="authentication"></param>
        /// <returns></returns>
        [OperationContract]
		bool IsMandantRegistered(out TpFault fault, TpAuthentication authentication);
        
        /// <summary>
        /// Method to register a new customer token at the server
        /// </summary>
        /// <param name="authentication"></param>
        /// <param name="token"></param>
        /// <param name="applicationUrl"></param>
        /// <param name="dbServer"></param>
        /// <param name="dbUser"></param>
        /// <param name="dbPassword"></param>
        /// <param name="database"></param>
        /// <returns></returns>
        [OperationContract]
		TpFault AddMandantToTellaLin(
            TpAuthentication authentication,
            //mandants parameters
            string token, string applicationUrl, string dbServer, string dbUser, string dbPassword, string database);

        /// <summary>
        /// Method to initialize and fill a newly created customer mandant without database
        /// </summary>
        /// <param name="authentication"></param>
        /// <param name="userName"></param>
        /// <param name="email"></param>
        /// <returns></returns>
        [OperationContract]
		TpFault InitializeMandant(TpAuthentication authentication, string userName, string email);

        /// <summary>
        /// Alternative version to initialze a customer mandant and send back login credentials
        /// </summary>
        /// <param name="authentication"></param>
        /// <param name="firstName"></param>
        /// <param name="lastName"></param>
        /// <param name="email"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        [OperationContract]
		UserProfileDto InitializeMandant2(out TpFault fault, TpAuthentication authentication, string firstName, string lastName, string email,
                                          string password);

        /// <summary>
        /// Method to remove the mandant from the TellaLin but not from the database
        /// </summary>
        /// <param name="authentication"></param>
        /// <returns></returns>
        [OperationContract]
		TpFault RemoveMandantFromTellaLin(TpAuthentication authentication);

        /// <summary>
        /// Method to check whether a newer TellaLin version is available
        /// </summary>
        /// <param name="customerToken"></param>
        /// <param name="authentication"></param>
        /// <returns></returns>
        [OperationContract]
		bool IsDatabaseUpdateAvailable(out TpFault fault, TpAuthentication authentication, string customerToken);
        
        /// <summary>
        /// Method to run all database updates from current installed version to latest available
        /// </summary>
        /// <param name="authentication"></param>
        /// <param name="customerToken"></param>
        /// <param name="didRunUpdates"></param>
        /// <returns></returns>
        [OperationContract]
		TpFault UpdateDatabase(TpAuthentication authentication, string customerToken, out bool didRunUpdates);
        
        /// <summary>
        /// Method to create a database for a database backup of the current data
        /// </summary>
        /// <param name="authentication"></param>
        /// <param name="customerToken"></param>
        /// <returns></returns>
        [OperationContract]
		TpFault BackupDatabase(TpAuthentication authentication,string customerToken);
		
    }
}
