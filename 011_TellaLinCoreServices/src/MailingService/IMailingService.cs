/*
 * Declares the WCF contract for sending mail and for looking up the managers to address it to.
 * Recipients come in two forms, user addresses and plain addresses, and one call can combine both.
 * Every operation takes an out TpFault first, and all except Sanity require a TpAuthentication.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.MailingService.Dto;
using TellaLin.Core.Services.UserGroupService.Dto;

namespace TellaLin.Core.Services.MailingService {
    [ServiceContract]
    public interface IMailingService {
        #region Methods

        /// <summary>
        /// SendMailWithAttachements has the same parameters as this operation, plus a sequence of
        /// attachments.
        /// </summary>
        [OperationContract]
        void SendMail(
            out TpFault fault,
            TpAuthentication authentication,
            string subject,
            string body,
            IEnumerable<UserMailAddressDto> userMailAddresses,
            IEnumerable<PlainMailAddressDto> plainMailAddresses
            );

        [OperationContract]
        void SendMailWithAttachements(
          out TpFault fault,
          TpAuthentication authentication,
          string subject,
          string body,
          IEnumerable<UserMailAddressDto> userMailAddresses,
          IEnumerable<PlainMailAddressDto> plainMailAddresses,
          IEnumerable<MailAttachementDto> mailAttachements
          );

        [OperationContract]
        List<LeadingUserDto> GetManagersForMailing(
            out TpFault fault,
            TpAuthentication authentication,
            List<Guid> userIds,
            bool onlyDirectManagers);

        /// <summary>
        /// Unlike GetManagersForMailing, returns only Guid ids, and for a single project rather
        /// than for a list of users.
        /// </summary>
        [OperationContract]
        List<Guid> GetProjectManagersForMailing(
          out TpFault fault,
          TpAuthentication authentication,
          bool onlyDirectManagers,
          Guid projectId);

        [OperationContract]
        DateTime Sanity(out TpFault fault);

        #endregion
    }
}
