// Stand-in for MiniJSON: hands the parsing on to Newtonsoft.Json. A JSON object becomes a Dictionary<string, object>,
// an array a List<object>; text that does not parse gives null.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MiniJSON
{
    public static class Json
    {
        public static object Deserialize(string json)
        {
            try { return Convert(JToken.Parse(json)); }
            catch (JsonException) { return null; }
        }

        static object Convert(JToken token)
        {
            if (token is JObject o) return o.Properties().ToDictionary(p => p.Name, p => Convert(p.Value));
            if (token is JArray a) return a.Select(Convert).ToList();
            return ((JValue)token).Value;
        }
    }
}
