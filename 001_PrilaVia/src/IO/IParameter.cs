namespace PrilaVia.IO
{
    /// <summary>
    /// A parameter known to the command line: an argument or a command.
    /// </summary>
    public interface IParameter
    {
        string HelpText { get; set; }
    }

    /// <summary>
    /// Handler of an argument; gets the argument's value.
    /// </summary>
    public delegate void ArgumentDelegate(string value);

    /// <summary>
    /// Handler of a command without value.
    /// </summary>
    public delegate void CommandDelegate();
}
