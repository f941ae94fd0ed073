// Stand-in for the product's core server (not in these files): the business layer's mailing
// service. Mails go over SMTP to the server in the stored mail settings; the custom mail template
// is a file (IMailServiceRegistry.MailTemplatePath). Members no job calls throw NotSupportedException.
namespace TellaLin.Business.Services
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net.Mail;
    using PrilaVia.Utils.IoC;
    using TellaLin.Dao.Mails;
    using TellaLin.Dao.Users;
    using TellaLin.Interfaces.MailingService;
    using TellaLin.Module.Infrastructure.Configuration;
    using TellaLin.Module.Infrastructure.DatabaseProvider;

    public class MailingService : BusinessServiceBase, IMailingService
    {
        /// <summary>File of the custom template when the settings name none.</summary>
        public const string DefaultTemplateFile = "MailTemplate.html";

        public void SendMail(ITellaLinConnection connection, string subject, string body, IEnumerable<IUserMailAddress> userMailAddresses,
            IEnumerable<IPlainMailAddress> plainMailAddresses, IEnumerable<IMailAttachement> mailAttachements = null)
        {
            var addresses = MailSender.UserAddresses(userMailAddresses?.Select(u => new KeyValuePair<TellaLin.Enums.Mails.MailAddressType, Guid>(u.MailAddressType, u.UserId)))
                                      .Concat((plainMailAddresses ?? Enumerable.Empty<IPlainMailAddress>())
                                          .Select(p => new MailSender.Address { Type = p.MailAddressType, Mail = p.MailAddress, DisplayName = p.DisplayName }));
            var attachments = mailAttachements?.Select(a => new Attachment(new MemoryStream(a.Content), a.FileName, a.MimeType)).ToList();
            MailSender.Send(subject, body, addresses.ToList(), attachments);
        }

        /// <summary>The stored custom template; empty when none is stored.</summary>
        public string LoadMailTemplate(bool translate = true)
        {
            var file = TemplateFile;
            return File.Exists(file) ? File.ReadAllText(file) : string.Empty;
        }

        public void SaveMailTemplate(bool useCustomMailTemplate, string customMailTemplate)
        {
            var registry = IoC.Kernel.Get<IMailServiceRegistry>();
            registry.UseCustomMailTemplate = useCustomMailTemplate;
            var file = TemplateFile;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, customMailTemplate ?? string.Empty);
        }

        public List<ILeadingUser> GetManagersForMailing(ITellaLinConnection connection, List<Guid> userIds, bool onlyDirectManagers) => throw new NotSupportedException();

        public List<Guid> GetProjectManagersForMailing(ITellaLinConnection connection, bool onlyDirectManagers, Guid projectId) => throw new NotSupportedException();

        private static string TemplateFile
        {
            get
            {
                var path = IoC.Kernel.Get<IMailServiceRegistry>().MailTemplatePath;
                if (string.IsNullOrEmpty(path))
                {
                    return Path.Combine(ServerSettings.DataDirectory, DefaultTemplateFile);
                }

                return Directory.Exists(path) ? Path.Combine(path, DefaultTemplateFile) : path;
            }
        }
    }
}
