namespace PrilaVia.Utils
{
    /// <summary>
    /// How a time span is rounded to its precision.
    /// </summary>
    public enum Rounding
    {
        NotRounded = 0,
        Rounded = 1,
        RoundUp = 2,
        RoundDown = 3
    }
}
