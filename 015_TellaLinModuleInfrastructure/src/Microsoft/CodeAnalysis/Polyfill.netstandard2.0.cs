/*
 * Declares an empty internal attribute type in Microsoft.CodeAnalysis, with the
 * namespace-versus-folder style warning switched off.
 */
#pragma warning disable IDE0130 // Namespace entspricht nicht der Ordnerstruktur

namespace Microsoft.CodeAnalysis
{
    internal sealed class EmbeddedAttribute : System.Attribute
    {
    }
}
