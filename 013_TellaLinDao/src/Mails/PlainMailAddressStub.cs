/*
 * A mail address given as raw text with a display name, tagged with its address type.
 */
using TellaLin.Enums.Mails;

namespace TellaLin.Dao.Mails
{
    public class PlainMailAddressStub : IPlainMailAddress
    {
        public MailAddressType MailAddressType { get; set; }
        public string MailAddress { get; set; }
        public string DisplayName { get; set; }
    }
}
