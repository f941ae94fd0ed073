/*
 * Exception with only a parameterless constructor, so it carries no message or inner exception.
 */
using System;

namespace TellaLin.ClientInterfaces.ImportService
{
    public class NoImportDataFoundException : Exception
    {
        public NoImportDataFoundException() { }
    }
}
