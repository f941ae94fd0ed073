/*
 * Defines an internal attribute that can be applied once per module and is not inherited; it keeps
 * the integer given to its constructor as Version.
 */
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    internal sealed partial class RefSafetyRulesAttribute : Attribute
    {
        public readonly int Version;

        public RefSafetyRulesAttribute(int m)
        {
            Version = m;
        }
    }
}
