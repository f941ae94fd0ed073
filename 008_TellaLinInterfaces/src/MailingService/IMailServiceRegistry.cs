namespace TellaLin.Interfaces.MailingService
{
    /// <summary>
    /// Mail settings read and written by the mailing service.
    /// </summary>
    public interface IMailServiceRegistry
    {
        bool UseCustomMailTemplate { get; set; }

        string MailTemplatePath { get; set; }

        string SmtpServer { get; set; }

        int SmtpPort { get; set; }

        bool SmtpAuthenticationRequired { get; set; }

        bool SmtpIsSSLRequired { get; set; }

        string SmtpUser { get; set; }

        /// <summary>
        /// Stored and returned as plain text through this property.
        /// </summary>
        string SmtpPassword { get; set; }

        string SmtpAdministratorMail { get; set; }

        bool SmtpRelayPermission { get; set; }

        /// <summary>
        /// Kept next to the custom SMTP fields as its own separate flag.
        /// </summary>
        bool SmtpUseTellaLin { get; set; }

        /// <summary>
        /// Read-only, unlike the SMTP settings above.
        /// </summary>
        string CultureInfo { get; }

        /// <summary>
        /// ExtendedAssistantRights shows, if the Assistant can see the Admin and Director and has so the same rights
        /// for example for sending mails for statics and so on
        /// </summary>
        bool ExtendedAssistantRights { get; }
    }
}
