/*
 * Stores one e-mail address string, set at construction and read-only outside.
 */
namespace TellaLin.Wpf.Common.UI.Events
{
    public class OpenEmailDialogEvent
    {
        public OpenEmailDialogEvent(string emailAddress)
        {
            EmailAddress = emailAddress;
        }

        public string EmailAddress { get; private set; }
    }
}
