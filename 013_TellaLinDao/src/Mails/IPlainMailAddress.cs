using TellaLin.Enums.Mails;

namespace TellaLin.Dao.Mails
{
    /// <summary>
    /// Needed to set the mail address type to a certain mail address
    /// </summary>
    public interface IPlainMailAddress
    {
        /// <summary>
        /// Can the email address be used as CC, TO or BCC
        /// </summary>
        MailAddressType MailAddressType { get; set; }

        /// <summary>
        /// The mail address as item
        /// </summary>
        string MailAddress { get; set; }

        /// <summary>
        /// The display name or personal name of the email address as readable form
        /// </summary>
        string DisplayName { get; set; }
    }
}
