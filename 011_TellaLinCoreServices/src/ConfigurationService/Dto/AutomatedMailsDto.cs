/*
 * Holds a MailReceiver choice and a free-text address string for each kind of automated mail.
 * Nothing here ties the two together or checks the address text.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Enums.Mails;

namespace TellaLin.Core.Services.ConfigurationService.Dto
{
  [Serializable]
  [DataContract]
  public class AutomatedMailsDto
  {
    /// <summary>
    /// Every member sets an Order. DataContractSerializer therefore writes the 470 group first,
    /// then 540, 570 and 620. Within a group, members go alphabetically by name, not in the order
    /// declared here.
    /// </summary>
    [DataMember(Order = 470)]
    public MailReceiver MailCoreTimeViolation { get; set; }

    [DataMember(Order = 470)]
    public string MailCoreTimeViolationToCustomMailAddress { get; set; }

    [DataMember(Order = 470)]
    public MailReceiver MailMonthEndClosing { get; set; }

    [DataMember(Order = 470)]
    public string MailMonthEndClosingCustomMailAddress { get; set; }

    [DataMember(Order = 470)]
    public MailReceiver MailTimeEntryAudit { get; set; }

    [DataMember(Order = 470)]
    public string MailTimeEntryAuditToCustomMailAddress { get; set; }

    [DataMember(Order = 470)]
    public MailReceiver MailFireAndHire { get; set; }

    [DataMember(Order = 470)]
    public string MailFireAndHireToCustomMailAddress { get; set; }

    /// <summary>
    /// A member missing from a message keeps its default: zero for the MailReceiver enums and null
    /// for the address strings.
    /// </summary>
    [DataMember(Order = 540)]
    public MailReceiver MailFinishedWork { get; set; }

    [DataMember(Order = 540)]
    public string MailFinishedWorkCustomMailAddress { get; set; }

    [DataMember(Order = 570)]
    public MailReceiver MailProjectAudit { get; set; }

    [DataMember(Order = 570)]
    public string MailProjectAuditToCustomMailAddress { get; set; }

    [DataMember(Order = 620)]
    public MailReceiver MailAutomaticallyClosedEntry { get; set; }

    [DataMember(Order = 620)]
    public string MailAutomaticallyClosedEntryToCustomMailAddress { get; set; }
  }
}
