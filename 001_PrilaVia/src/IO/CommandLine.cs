using System;
using System.Collections;

namespace PrilaVia.IO
{
    /// <summary>
    /// Class to analyze and interpret command line parameter.
    /// </summary>
    public class CommandLine
    {
        /// <summary>
        /// List of all known saved parameters/agruments.
        /// </summary>
        public Hashtable KnownParameters { get; private set; }
            = new Hashtable();

        /// <summary>
        /// Argument to process if no argument is given.
        /// </summary>
        public Argument AnonymArgument { get; set; }

        #region Parsing

        /// <summary>
        /// Parses the command line parameters.
        /// </summary>
        /// <param name="args">Commandline arguments to parse</param>
        public virtual void ParseParameters(string[] args)
        {
            // Process arguments
            for (int i = 0; i < args.Length; i++)
            {
                string arg, content;
                ValidateParameter(i, args[i], out arg, out content);
                ProcessArgument(arg, content);
            }

            // Process commands
            for (int i = 0; i < args.Length; i++)
            {
                string arg, content;
                ValidateParameter(i, args[i], out arg, out content);
                ProcessCommand(arg, content);
            }

            // Process anonymous arguments
            for (int i = 0; i < args.Length; i++)
            {
                string arg, content;
                ValidateParameter(i, args[i], out arg, out content);
                ProcessAnonym(arg, content);
            }
        }

        /// <summary>
        /// Processes a given argument.
        /// </summary>
        /// <param name="arg">Argument label</param>
        /// <param name="content">Value of the argument</param>
        private void ProcessArgument(string arg, string content)
        {
            var argument = arg == null ? null : KnownParameters[arg] as Argument;
            argument?.Invoke(arg, content);
        }

        /// <summary>
        /// Processes a given command.
        /// </summary>
        /// <param name="arg">Command label</param>
        /// <param name="content">Optional content of a command</param>
        private void ProcessCommand(string arg, string content)
        {
            var command = arg == null ? null : KnownParameters[arg] as Command;
            command?.Invoke(arg);
        }

        /// <summary>
        /// Processes an anonymous argument.
        /// </summary>
        /// <param name="arg">Value of the command</param>
        /// <param name="content">Content of the command</param>
        private void ProcessAnonym(string arg, string content)
        {
            if (arg == null)
            {
                AnonymArgument.Invoke("", content);
            }
        }

        /// <summary>
        /// Validates a parameter
        /// </summary>
        /// <param name="parameterPosition">Position of this parameter in the parameter array.</param>
        /// <param name="line">Parameter-line</param>
        /// <param name="arg">Extracted argument</param>
        /// <param name="content">Content of the argument</param>
        private void ValidateParameter(int parameterPosition, string line, out string arg, out string content)
        {
            int posIndex = line.IndexOf('=');
            if (posIndex == -1)
            {
                posIndex = line.IndexOf(':');
            }
            if ((!(line.StartsWith("/") || line.StartsWith("-")))
                && (parameterPosition > 0 || AnonymArgument == null))
            {
                throw new ArgumentFirstCharException(line);
            }
            if (posIndex == -1)
            {
                arg = line.Substring(1).ToLower();
                content = null;
            }
            else
            {
                arg = line.Substring(1, posIndex - 1).ToLower();
                content = line.Substring(posIndex + 1);
            }

            if (!KnownParameters.Contains(arg))
            {
                if (AnonymArgument != null)
                {
                    arg = null;
                    content = line;
                    return;
                }
                throw new ArgumentNotKnownException(line);
            }
            // Check separation of arguments and content
            if (posIndex == -1 && KnownParameters[arg] is Argument)
            {
                throw new ArgumentBadSeparatorException(line);
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Prints a help text and exits program.
        /// </summary>
        public virtual void ShowHelp()
        {
            Console.WriteLine("Syntax:");
            Console.WriteLine("");
            foreach (IParameter param in KnownParameters.Values)
            {
                Console.WriteLine(param.HelpText);
            }
            Environment.Exit(0);
        }

        /// <summary>
        /// Adds an argument with a specific command delegate.
        /// </summary>
        public void AddArgument(string parameter, ArgumentDelegate argumentDelegate, string helpText)
        {
            KnownParameters.Add(parameter.ToLower(), new Argument(argumentDelegate, helpText));
        }

        /// <summary>
        /// Adds a command with a specific command delegate.
        /// </summary>
        public void AddCommand(string parameter, CommandDelegate commandDelegate, string helpText)
        {
            KnownParameters.Add(parameter.ToLower(), new Command(commandDelegate, helpText));
        }

        #endregion
    }
}
