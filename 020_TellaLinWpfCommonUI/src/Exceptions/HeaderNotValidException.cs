/*
 * An exception holding the rejected header string; the implicit base call leaves Message at its
 * default.
 */
using System;

namespace TellaLin.Wpf.Common.UI.Exceptions
{
    public class HeaderNotValidException : Exception
    {
        public HeaderNotValidException(string header)
        {
            Header = header;
        }

        public string Header { get; private set; }
    }
}
