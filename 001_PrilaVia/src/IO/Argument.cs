using System;

namespace PrilaVia.IO
{
    /// <summary>
    /// Represents an Argument.
    /// </summary>
    public class Argument : IParameter
    {
        /// <summary>
        /// Handhelper of the argument
        /// </summary>
        private ArgumentDelegate argumentDelegate;
        
        /// <summary>
        /// Help text of the argument
        /// </summary>
        private string helpText;

        #region Properties

        /// <summary>
        /// Handhelper of the argument
        /// </summary>
        public ArgumentDelegate ArgumentDelegate
        {
            get
            {
                return argumentDelegate;
            }
            set
            {
                argumentDelegate = value;
            }
        }

        /// <summary>
        /// Help text of the argument
        /// </summary>
        public string HelpText
        {
            get
            {
                return helpText;
            }
            set
            {
                helpText = value;
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Memory for an argument with a delegate which has one argument.
        /// </summary>
        /// <param name="argDelegate">Delegate with one string as a parameter.</param>
        /// <param name="helpText">Help text displayed for this argument.</param>
        public Argument(ArgumentDelegate argDelegate, string helpText)
        {
            this.ArgumentDelegate = argDelegate;
            this.HelpText = helpText;
        }

        #endregion

        #region Interface implementations

        /// <summary>
        /// Invokes a method with the given arguments
        /// </summary>
        /// <param name="arg">Argument label</param>
        /// <param name="content">Value of the argument</param>
        public void Invoke(string arg, string content)
        {
            try
            {
                object[] args = new object[1];
                args[0] = content;
                ArgumentDelegate.DynamicInvoke(args);
            }
            catch (Exception e)
            {
                Exception inner = e.InnerException;
                if (inner is ArgException)
                {
                    throw inner;
                }
                throw new ArgException(inner.Message, "/" + arg + "=" + content);
            }
        }
        
        #endregion
    }
}
