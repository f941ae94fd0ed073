/*
 * Settable in-memory implementation of IMailServiceRegistry, in which each mail and SMTP setting
 * is a plain auto-property with no validation or persistence.
 */
namespace TellaLin.Interfaces.MailingService {
	public class MailServiceRegistryStub : IMailServiceRegistry {
		public bool UseCustomMailTemplate { get; set; }
		public string MailTemplatePath { get; set; }
		public string SmtpServer { get; set; }
		public int SmtpPort { get; set; }
		public bool SmtpAuthenticationRequired { get; set; }
		public bool SmtpIsSSLRequired { get; set; }
		public string SmtpUser { get; set; }
		public string SmtpPassword { get; set; }
		public string SmtpAdministratorMail { get; set; }
		public bool SmtpRelayPermission { get; set; }
		public bool SmtpUseTellaLin { get; set; }
		/// <summary>
		/// The culture is fixed to "de" and cannot be set.
		/// </summary>
		public string CultureInfo => "de";
		/// <summary>
		/// This property is get-only and has no initializer or constructor, so it is always false.
		/// </summary>
		public bool ExtendedAssistantRights { get; }
	}
}
