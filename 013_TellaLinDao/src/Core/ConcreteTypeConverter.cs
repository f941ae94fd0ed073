/*
 * Json.NET converter that reads any value as TConcrete, so members declared as interfaces can be
 * deserialized.
 */
using System;
using Newtonsoft.Json;

namespace TellaLin.Dao.Core
{
    /// <summary>
    /// Reads an interface-typed value as <typeparamref name="TConcrete"/>.
    /// </summary>
    public class ConcreteTypeConverter<TConcrete> : JsonConverter
    {
        /// <summary>
        /// Returns true for every type, so the converter only limits itself by where it is
        /// attached.
        /// </summary>
        public override bool CanConvert(Type objectType) => true;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) =>
            serializer.Deserialize<TConcrete>(reader);

        /// <summary>
        /// Writing hands the value straight back to the serializer.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) =>
            serializer.Serialize(writer, value);
    }
}
