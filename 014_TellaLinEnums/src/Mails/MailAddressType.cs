namespace TellaLin.Enums.Mails
{
    /// <summary>
    /// From and Sender are kept as separate roles.
    /// </summary>
    public enum MailAddressType
    {
        From = 0,
        Sender = 1,
        To = 2,
        Cc = 3,
        Bcc = 4
    }
}
