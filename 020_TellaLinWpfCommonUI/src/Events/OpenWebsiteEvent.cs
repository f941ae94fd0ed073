/*
 * Keeps one URL string, assigned only by the constructor.
 */
namespace TellaLin.Wpf.Common.UI.Events
{
    public class OpenWebsiteEvent
    {
        public OpenWebsiteEvent(string url)
        {
            Url = url;
        }

        public string Url { get; private set; }
    }
}
