/*
 * Supplies the marker type that C# needs for init-only setters and records when the target
 * framework lacks it; it is hidden from editor completion lists.
 */
using System.ComponentModel;

namespace System.Runtime.CompilerServices
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class IsExternalInit
    {
    }
}
