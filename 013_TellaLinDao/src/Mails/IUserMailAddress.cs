using System;
using TellaLin.Enums.Mails;

namespace TellaLin.Dao.Mails
{
    /// <summary>
    /// If the user email is provided by the user table, instead of 
    /// the email table, this interface should be used to specify the address itself
    /// </summary>
    public interface IUserMailAddress
    {
        /// <summary>
        /// Can the email address be used as CC, TO or BCC
        /// </summary>
        MailAddressType MailAddressType { get; set; }

        /// <summary>
        /// The user id that is supposed to receive the email
        /// </summary>
        Guid UserId { get; set; }
    }
}
