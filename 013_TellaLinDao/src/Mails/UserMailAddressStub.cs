/*
 * A mail address given by user id instead of text, tagged with its type.
 */
using System;
using TellaLin.Enums.Mails;

namespace TellaLin.Dao.Mails
{
    public class UserMailAddressStub : IUserMailAddress
    {
        public MailAddressType MailAddressType { get; set; }
        public Guid UserId { get; set; }
    }
}
