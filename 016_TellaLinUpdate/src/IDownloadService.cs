/*
 * One-way WCF contract for a download; callers get no reply or fault back.
 */
using System.ServiceModel;

namespace TellaLin.Update
{
    [ServiceContract]
    public interface IDownloadService
    {
        [OperationContract(IsOneWay = true)]
        void DownloadFile(string downloadUrl, string targetFile, string statusFile);
    }
}
