// Stand-in for the product's core server (not in these files): sends mails over SMTP
// (System.Net.Mail) to the server in the stored mail settings (IMailServiceRegistry).
namespace TellaLin.Business.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Mail;
    using PrilaVia.Utils.IoC;
    using TellaLin.Business.StandIn;
    using TellaLin.Enums.Mails;
    using TellaLin.Interfaces.MailingService;

    public static class MailSender
    {
        /// <summary>One address of a mail: its kind, the address and the name shown.</summary>
        public class Address
        {
            public MailAddressType Type { get; set; }

            public string Mail { get; set; }

            public string DisplayName { get; set; }
        }

        /// <summary>The stored users' mail addresses for (address type, user id) pairs; users without a mail address are left out.</summary>
        public static IEnumerable<Address> UserAddresses(IEnumerable<KeyValuePair<MailAddressType, Guid>> users)
        {
            var list = users?.ToList() ?? new List<KeyValuePair<MailAddressType, Guid>>();
            return CoreStore.Read(d => list.Select(u => (u.Key, user: d.Find(u.Value)))
                                           .Where(u => !string.IsNullOrEmpty(u.user?.Email))
                                           .Select(u => new Address { Type = u.Key, Mail = u.user.Email, DisplayName = u.user.SaveAsName })
                                           .ToList());
        }

        /// <summary>
        /// Sends an HTML mail. Without a From address the administrator's address of the mail
        /// settings is the sender. Address kinds other than From, Sender, Cc and Bcc are receivers.
        /// </summary>
        public static void Send(string subject, string body, IEnumerable<Address> addresses, IEnumerable<Attachment> attachments = null)
        {
            var registry = IoC.Kernel.Get<IMailServiceRegistry>();
            using (var message = new MailMessage { Subject = subject, Body = body, IsBodyHtml = true })
            {
                foreach (var address in addresses.Where(a => !string.IsNullOrEmpty(a.Mail)))
                {
                    var mail = new MailAddress(address.Mail, address.DisplayName);
                    switch (address.Type)
                    {
                        case MailAddressType.From:
                            message.From = mail;
                            break;
                        case MailAddressType.Sender:
                            message.Sender = mail;
                            break;
                        case MailAddressType.Cc:
                            message.CC.Add(mail);
                            break;
                        case MailAddressType.Bcc:
                            message.Bcc.Add(mail);
                            break;
                        default:
                            message.To.Add(mail);
                            break;
                    }
                }

                if (message.From == null)
                {
                    message.From = new MailAddress(registry.SmtpAdministratorMail);
                }

                foreach (var attachment in attachments ?? Enumerable.Empty<Attachment>())
                {
                    message.Attachments.Add(attachment);
                }

                using (var client = new SmtpClient(registry.SmtpServer, registry.SmtpPort) { EnableSsl = registry.SmtpIsSSLRequired })
                {
                    if (registry.SmtpAuthenticationRequired)
                    {
                        client.Credentials = new NetworkCredential(registry.SmtpUser, registry.SmtpPassword);
                    }

                    client.Send(message);
                }
            }
        }
    }
}
