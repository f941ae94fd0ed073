/*
 * Three ArgException subclasses, each passing a fixed message and the offending parameter text to
 * the base constructor. The command-line parser throws them for a missing separator, a bad leading
 * character and an unknown name.
 */
namespace PrilaVia.IO
{
    // Argument was incorrect
    public class ArgumentBadSeparatorException : ArgException
    {

        /// <summary>
        /// Thrown when a name registered as an Argument appears with neither '=' nor ':' after it.
        /// </summary>
        private const string MESSAGE = "The argument has to be separated from the content using the character EQUAL ( = ) or double point ( : )";
        
        public ArgumentBadSeparatorException(string argument) 
            : base(MESSAGE, argument)
        { }
    }

    // Argument was incorrect
    public class ArgumentFirstCharException : ArgException
    {

        private const string MESSAGE = "The first character of an argument must be a slash ( / ) or a minus ( - ).";
        
        public ArgumentFirstCharException(string argument) : base(MESSAGE, argument)
        { }
    }

    // Argument was incorrect
    public class ArgumentNotKnownException : ArgException
    {
    
        /// <summary>
        /// Thrown only when no anonymous argument is set to absorb unknown text.
        /// </summary>
        private const string MESSAGE = "Use of an unkown argument.";
        
        public ArgumentNotKnownException(string argument) : base(MESSAGE, argument)
        { }
    }
}
