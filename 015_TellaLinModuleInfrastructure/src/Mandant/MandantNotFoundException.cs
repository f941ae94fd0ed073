/*
 * Exception for a request authority that matches no mandant: it puts the authority into the
 * message text from CoreStrings.MandantNotFoundException and keeps it as a string.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Module.Infrastructure.Resources;


namespace TellaLin.Module.Infrastructure.Mandant
{
    [Serializable]
    public class MandantNotFoundException : TellaLinException
    {
        #region constructor

        /// <summary>
        /// The string is put into the message and stored as given.
        /// </summary>
        public MandantNotFoundException(string requestAuthority) : base(
            string.Format(CoreStrings.MandantNotFoundException, requestAuthority))
        {
            RequestAuthority = requestAuthority;
        }

        /// <summary>
        /// The Uri's string form goes into the message and is stored, so both constructors expose
        /// RequestAuthority as text.
        /// </summary>
        public MandantNotFoundException(Uri requestAuthority) : base(
            string.Format(CoreStrings.MandantNotFoundException, requestAuthority))
        {
            RequestAuthority = requestAuthority.ToString();
        }

        public MandantNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        #region Properties

        public string RequestAuthority { get; }

        #endregion
    }
}
