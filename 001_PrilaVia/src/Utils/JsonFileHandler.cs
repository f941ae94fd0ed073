/*
 * Reads a JSON file into an object of type T and writes an object back out as indented JSON.
 * Reading retries when the file is briefly locked by another process, and returns null when the
 * file or its folder is missing. Writing flushes the data down to disk before the file is closed.
 */
using System.IO;
using System.Threading;
using Newtonsoft.Json;

namespace PrilaVia.Utils {
    public class JsonFileHandler : IJsonFileHandler {
        public T ParseJsonToObject<T>(string file) where T : class, new() {
            var tries = 0;
            // Allows up to 100 attempts with a one-second pause after each, so a file that stays
            // locked costs about 100 seconds before the fallback below.
            while (tries < 100) {
                try {
                    using (var fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read)) {
                        using (var reader = new StreamReader(fs)) {
                            return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
                        }
                    }
                } catch (FileNotFoundException) {
                    // These handlers must stay above the IOException handler, because both
                    // exception types derive from it and would otherwise be retried instead of
                    // yielding null.
                    return null;
                } catch (DirectoryNotFoundException) {
                    return null;
                } catch (IOException) {
                    //Race condition with process writing to file
                    Thread.Sleep(1000);
                    tries++;
                }
            }

            // Reached only after every attempt hit an IOException; the caller gets a
            // default-constructed T here, not null.
            return new T();
        }

        public void WriteToJsonFile<T>(string file, T data) where T : class {
            // File.CreateText truncates an existing file or creates a new one.
            using (var writer = File.CreateText(file)) {
                var serializer = JsonSerializer.Create(new JsonSerializerSettings {
                    Formatting = Formatting.Indented,
                });

                serializer.Serialize(writer, data);

                // Empties the writer's buffer into the stream, so the flushToDisk call that
                // follows can push the bytes through to the disk.
                writer.Flush();
                ((FileStream)writer.BaseStream).Flush(flushToDisk: true);
            }
        }
    }
}
