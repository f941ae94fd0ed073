// Stand-in for the product's core server (not in these files): the mailing service
// (/Api/TpMailing.svc). Mails go over SMTP (System.Net.Mail) to the server in the stored mail
// settings. Operations no job calls throw NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net.Mail;
    using TellaLin.Business.Services;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.MailingService;
    using TellaLin.Core.Services.MailingService.Dto;
    using TellaLin.Core.Services.UserGroupService.Dto;
    using TellaLin.Enums.Mails;

    /// <summary>
    /// Sending first signs the caller in with an empty operation, and only if that gives no fault
    /// does it build the addresses and attachments and send through MailSender. That second step
    /// runs inside another ServiceCall.Run, whose faults also come back in fault. SendMail does the
    /// same with no attachments.
    /// </summary>
    public class MailingServiceImpl : IMailingService
    {
        public void SendMail(out TpFault fault, TpAuthentication authentication, string subject, string body, IEnumerable<UserMailAddressDto> userMailAddresses, IEnumerable<PlainMailAddressDto> plainMailAddresses)
        {
            SendMailWithAttachements(out fault, authentication, subject, body, userMailAddresses, plainMailAddresses, null);
        }

        /// <summary>Sends the mail for a signed-in caller to the stored users' and the plain addresses.</summary>
        public void SendMailWithAttachements(out TpFault fault, TpAuthentication authentication, string subject, string body, IEnumerable<UserMailAddressDto> userMailAddresses,
            IEnumerable<PlainMailAddressDto> plainMailAddresses, IEnumerable<MailAttachementDto> mailAttachements)
        {
            ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) => { });
            if (fault != null)
            {
                return;
            }

            ServiceCall.Run<object>(GetType(), out fault, () =>
            {
                var addresses = MailSender.UserAddresses(userMailAddresses?.Select(u => new KeyValuePair<MailAddressType, Guid>(u.MailAddressType, u.UserId)))
                                          .Concat((plainMailAddresses ?? Enumerable.Empty<PlainMailAddressDto>())
                                              .Select(p => new MailSender.Address { Type = p.MailAddressType, Mail = p.MailAddress, DisplayName = p.DisplayName }))
                                          .ToList();
                var attachments = mailAttachements?.Select(a => new Attachment(new MemoryStream(a.Content), a.FileName, a.MimeType)).ToList();
                MailSender.Send(subject, body, addresses, attachments);
                return null;
            });
        }

        public DateTime Sanity(out TpFault fault)
        {
            fault = null;
            return DateTime.Now;
        }

        public List<LeadingUserDto> GetManagersForMailing(out TpFault fault, TpAuthentication authentication, List<Guid> userIds, bool onlyDirectManagers) => throw new NotSupportedException();

        public List<Guid> GetProjectManagersForMailing(out TpFault fault, TpAuthentication authentication, bool onlyDirectManagers, Guid projectId) => throw new NotSupportedException();
    }
}
