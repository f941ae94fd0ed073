/*
 * An exception that carries, besides its message, the command-line text that caused it, readable
 * through Argument.
 */
using System;

namespace PrilaVia.IO
{
    public class ArgException : Exception
    {
        public string Argument
        {
            get
            {
                return argument;
            }
        }
        private string argument;

        public ArgException(string messageText, string argument) : base(messageText)
        {
            this.argument = argument;
        }
    }
}
