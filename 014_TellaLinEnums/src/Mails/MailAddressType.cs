/*
 * Kind of mail address entry, numbered 0 to 7 from From to UserMail.
 */
namespace TellaLin.Enums.Mails
{
    public enum MailAddressType
    {
        From = 0,
        Sender = 1,
        To = 2,
        Cc = 3,
        Bcc = 4,
        Email = 5,
        UserId = 6,
        UserMail = 7
    }
}
