/*
 * Plain settings object that pairs each automated mail kind with a MailReceiver value and a string
 * address. The properties only store values. Nothing here checks an address against its receiver
 * or links the two.
 */
namespace TellaLin.Dao.Settings {
	using TellaLin.Enums.Mails;
	public  class AutomatedMailsStub : IAutomatedMails {
		/// <summary>
		/// Each MailReceiver property is followed by its address string. The address names are not
		/// uniform (some lack "To"), so match them by their exact names.
		/// </summary>
		public MailReceiver MailCoreTimeViolation { get; set; }
		public string MailCoreTimeViolationToCustomMailAddress { get; set; }

		public MailReceiver MailMonthEndClosing { get; set; }
		public string MailMonthEndClosingCustomMailAddress { get; set; }

		public MailReceiver MailTimeEntryAudit { get; set; }
		public string MailTimeEntryAuditToCustomMailAddress { get; set; }

		public MailReceiver MailProjectAudit { get; set; }
		public string MailProjectAuditToCustomMailAddress { get; set; }

		public MailReceiver MailFireAndHire { get; set; }
		public string MailFireAndHireToCustomMailAddress { get; set; }

		public MailReceiver MailFinishedWork { get; set; }
		public string MailFinishedWorkCustomMailAddress { get; set; }
		public MailReceiver MailAutomaticallyClosedEntry { get; set; }
		public string MailAutomaticallyClosedEntryToCustomMailAddress { get; set; }
	}
}
