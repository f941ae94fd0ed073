/*
 * Declares the settings for automatically sent mails as seven pairs. Each pair is a MailReceiver
 * choice followed by a string holding a custom mail address for the same kind of mail.
 */
using TellaLin.Enums.Mails;

namespace TellaLin.Dao.Settings
{
    /// <summary>
    /// Interface for automatically sent emails settings
    /// </summary>
    public interface IAutomatedMails
    {
        MailReceiver MailCoreTimeViolation { get; set; }
        /// <summary>
        /// The address property names are not uniform: most end in ToCustomMailAddress, but the
        /// month end closing and finished work ones end in CustomMailAddress, so match them by
        /// exact name.
        /// </summary>
        string MailCoreTimeViolationToCustomMailAddress { get; set; }
        MailReceiver MailMonthEndClosing { get; set; }
        string MailMonthEndClosingCustomMailAddress { get; set; }
        MailReceiver MailTimeEntryAudit { get; set; }
        string MailTimeEntryAuditToCustomMailAddress { get; set; }
        MailReceiver MailProjectAudit { get; set; }
        string MailProjectAuditToCustomMailAddress { get; set; }
        MailReceiver MailFireAndHire { get; set; }
        string MailFireAndHireToCustomMailAddress { get; set; }
        MailReceiver MailFinishedWork { get; set; }
        string MailFinishedWorkCustomMailAddress { get; set; }
        MailReceiver MailAutomaticallyClosedEntry { get; set; }
        string MailAutomaticallyClosedEntryToCustomMailAddress { get; set; }
    }
}
