/*
 * Hook signatures: the read hook returns a replacement value, and the write hook rewrites the
 * value by reference.
 */
namespace PrilaVia.Utils.Registry
{
    public delegate string GetInjectRegistryValue(string category, string key, string originalValue);

    public delegate void SetInjectRegistryValue(string category, string key, ref string value);
}
