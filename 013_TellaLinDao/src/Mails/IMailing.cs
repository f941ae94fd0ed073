using System.Collections.Generic;

namespace TellaLin.Dao.Mails
{
    /// <summary>
    /// A model used to send an email via an email queue
    /// From, To,CC,Bcc are formatted rfc compliant ("address", "displayname" <address>)
    /// </summary>
    public interface IMailing
    {
        /// <summary>
        /// Mail sender as single entry will be used to set the "Sender" field of the email
        /// </summary>
        string Sender { get; set; }

        /// <summary>
        /// From which email address it is supposed to be send as email in the form
        /// of "Address", "Nice displayname" {address@domain.com} 
        /// </summary>
        string From { get; set; }

        /// <summary>
        /// to which emails this should be send to; formatted as rfc 
        /// ("address", "displayname" <address>) and multiple emails separated by a semicolon
        /// </summary>
        string To { get; set; }

        /// <summary>
        /// cc emails formatted as rfc ("address", "displayname" <address>)
        /// and multiple emails separated by a semicolon
        /// </summary>
        string Cc { get; set; }

        /// <summary>
        /// bcc emails formatted as rfc ("address", "displayname" <address>)
        /// and multiple emails separated by a semicolon
        /// </summary>
        string Bcc { get; set; }

        /// <summary>
        /// The Subject of the email
        /// </summary>
        string Subject { get; set; }

        /// <summary>
        /// The contents of the message
        /// Use HTML markup to send preformatted emails
        /// </summary>        
        string Content { get; set; }

        /// <summary>
        /// If the user attached some attachments, they are stored with their content within this propety
        /// </summary>
        List<IMailAttachement> MailAttachements { get; set; }
    }
}
