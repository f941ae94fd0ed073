/*
 * WCF contract for installing, uninstalling and reconfiguring the server. The one-way operations
 * return to the caller before their work ends and report nothing back. The two ApplyNew operations
 * wait for completion and return success, with an error message through the out parameter.
 */
using System.ServiceModel;
using System.Threading.Tasks;

namespace TellaLin.Update
{
    [ServiceContract]
    public interface IInstallationService
    {
        [OperationContract(IsOneWay = true)]
        void Install(string setupfile, string parameter, string statusFile);

        /// <summary>
        /// StartInstall and StartUninstall have no OperationContract, so they are not exposed over
        /// WCF and can only be called on an implementing object.
        /// </summary>
        Task StartInstall(string setupfile, string parameter, string statusFile);

        [OperationContract(IsOneWay = true)]
        void Uninstall(string productCode, string statusFile);

        Task StartUninstall(string productCode, string statusFile);

        [OperationContract(IsOneWay = true)]
        void DeleteStatusFile(string statusFile);

        [OperationContract(IsOneWay = true)]
        void WriteStatusFile(string statusFile, string content);

        [OperationContract]
        bool ApplyNewSslCertificate(int oldAuthenticationPort, int newAuthenticationPort, string oldSslCertificate, string newSslCertificate, out string errorMsg);

        [OperationContract]
        bool ApplyNewAuthenticationPort(int newAuthenticationPort, out string errorMsg);

        [OperationContract(IsOneWay = true)]
        void RestartTellaLinUpdateProvider();

        [OperationContract(IsOneWay = true)]
        void ResetIIS();
    }
}
