/*
 * Supplies the marker type that init setters need on older frameworks.
 */
namespace System.Runtime.CompilerServices
{
    using System.ComponentModel;

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal record IsExternalInit;
}
