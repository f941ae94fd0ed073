/*
 * Supplies the type C# init setters need where the framework lacks it.
 */
using System.ComponentModel;

namespace System.Runtime.CompilerServices
{

    [EditorBrowsable(EditorBrowsableState.Never)]
    public record IsExternalInit;
}
