using System;

namespace PrilaVia.IO
{
    /// <summary>
    /// Represents a command.
    /// </summary>
    public class Command : IParameter
    {
        #region Properties

        /// <summary>
        /// Handhelper of the argument
        /// </summary>
        public CommandDelegate CommandDelegate { get; set; }

        /// <summary>
        /// Help text of the argument
        /// </summary>
        public string HelpText { get; set; }
        #endregion

        #region Constructor

        /// <summary>
        /// Memory for an argument with a delegate which has no arguments.
        /// </summary>
        /// <param name="argDelegate">Delegate without parameters.</param>
        /// <param name="helpText">Helptext displayed for this argument.</param>
        public Command(CommandDelegate argDelegate, string helpText)
        {
            CommandDelegate = argDelegate;
            HelpText = helpText;
        }

        #endregion

        #region Interface implementations

        /// <summary>
        /// Invokes a method with the given arguments
        /// </summary>
        /// <param name="arg">Argument label</param>
        public void Invoke(string arg)
        {
            try
            {
                CommandDelegate.DynamicInvoke(null);
            }
            catch (Exception e)
            {
                var inner = e.InnerException;
                if (inner is ArgException)
                {
                    throw inner;
                }
                throw new ArgException(inner.Message, "/" + arg);
            }
        }
        #endregion

    }
}
