// Stand-in for the Facebook SDK for Unity (Facebook.Unity): FB.Init calls back at once, app events are
// written to the log.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public static class FB
    {
        public static void Init(InitDelegate onInitComplete = null) => onInitComplete?.Invoke();

        public static void LogAppEvent(string logEvent, float? valueToSum = null,
            Dictionary<string, object> parameters = null)
        {
            var values = parameters == null ? "" : string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value));
            Debug.Log("FB.LogAppEvent " + logEvent + " " + valueToSum + " {" + values + "}");
        }
    }

    public static class AppEventParameterName
    {
        public const string ContentID = "fb_content_id";
        public const string ContentType = "fb_content_type";
        public const string Currency = "fb_currency";
        public const string Success = "fb_success";
    }
}
