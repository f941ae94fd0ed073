/*
 * Declares a mailing contract, extending ITellaLinService, for sending one message to user and
 * plain addresses with optional attachments, loading and saving a mail template, and resolving
 * managers for a set of users or for a project.
 */
using System.Collections.Generic;
using TellaLin.Dao.Mails;
using TellaLin.Dao.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.MailingService
{
    public interface IMailingService : ITellaLinService
    {
        /// <summary>
        /// Attachments default to null, so callers may leave them out.
        /// </summary>
        void SendMail(ITellaLinConnection connection, string subject, string body, IEnumerable<IUserMailAddress> userMailAddresses,
            IEnumerable<IPlainMailAddress> plainMailAddresses, IEnumerable<IMailAttachement> mailAttachements = null);

        string LoadMailTemplate(bool translate = true);

        void SaveMailTemplate(bool useCustomMailTemplate, string customMailTemplate);

        List<ILeadingUser> GetManagersForMailing(ITellaLinConnection connection, List<System.Guid> userIds, bool onlyDirectManagers);

        List<System.Guid> GetProjectManagersForMailing(ITellaLinConnection connection, bool onlyDirectManagers, System.Guid projectId);
    }
}
