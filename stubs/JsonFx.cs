// Stand-in for JsonFx.Json, which NuGet does not serve: the two calls this library makes,
// handed on to Newtonsoft.Json, which does the real reading and writing.
using Newtonsoft.Json;

namespace JsonFx.Json
{
    public static class JsonReader
    {
        public static T Deserialize<T>(string value)
        {
            return JsonConvert.DeserializeObject<T>(value);
        }
    }

    public static class JsonWriter
    {
        public static string Serialize(object data)
        {
            return JsonConvert.SerializeObject(data);
        }
    }
}
