// Stand-in for Unity IAP's MiniJson helper (UnityEngine.Purchasing.MiniJson): decodes JSON into
// Dictionary<string, object>, List<object>, string, long, double, bool or null.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace UnityEngine.Purchasing
{
    public static class MiniJson
    {
        public static object JsonDecode(string json)
        {
            try
            {
                return json == null ? null : Plain(JToken.Parse(json));
            }
            catch (Newtonsoft.Json.JsonException)
            {
                return null;
            }
        }

        private static object Plain(JToken token)
        {
            switch (token)
            {
                case JObject o: return o.Properties().ToDictionary(p => p.Name, p => Plain(p.Value));
                case JArray a: return a.Select(Plain).ToList();
                case JValue v: return v.Value;
                default: return null;
            }
        }
    }
}
