namespace PrilaVia.Framework
{
    /// <summary>
    /// Base of the store classes of the generated persistence layer.
    /// </summary>
    public abstract class DbStore
    {
    }
}
