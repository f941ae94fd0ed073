/*
 * Contract for typed settings: read with a fallback default, write, each optionally scoped by a
 * mandant string.
 */
namespace PrilaVia.Utils.Registry
{
    public interface IRegistry
    {
        T GetValue<T>(string key, T defaultValue, string mandant = null);

        void SetValue<T>(string key, T value, string mandant = null);
    }
}
