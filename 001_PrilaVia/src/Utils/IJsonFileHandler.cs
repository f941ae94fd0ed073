/*
 * Declares reading an object from a JSON file and writing one.
 */
namespace PrilaVia.Utils {
    public interface IJsonFileHandler {
        T ParseJsonToObject<T>(string file) where T : class, new();

        void WriteToJsonFile<T>(string file, T data) where T : class;
    }
}
