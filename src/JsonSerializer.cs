/*
 * Implements the serializer contract by passing each call straight to the JsonFx JSON writer and
 * reader.
 */
using JsonFx.Json;

namespace Elravan.Utils
{
    public class JsonSerializer : ISerializer
    {
        public string Serialize<T>(T data)
        {
            return JsonWriter.Serialize(data);
        }

        public T Deserialize<T>(string serializedData)
        {
            return JsonReader.Deserialize<T>(serializedData);
        }
    }
}
