namespace TellaLin.Web.Infrastructure.Models
{
    /// <summary>JSON answer to an AJAX call whose session has expired: where to log on again.</summary>
    public class SessionExpiredModel
    {
        public SessionExpiredModel(string url)
        {
            this.url = url;
        }

        public string url { get; }
    }
}
