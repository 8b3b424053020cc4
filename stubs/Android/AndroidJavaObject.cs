// Stand-in for Unity's Android Java bridge (UnityEngine.AndroidJavaObject) as the locale plugin uses it:
// GetCountry answers from the COUNTRY environment variable, else the machine's region; other calls
// return the default value.
using System;
using System.Globalization;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        public AndroidJavaObject(string className) { }

        public ReturnType CallStatic<ReturnType>(string methodName)
        {
            if (methodName == "GetCountry" && typeof(ReturnType) == typeof(string))
                return (ReturnType)(object)Country();
            return default(ReturnType);
        }

        private static string Country()
        {
            var country = Environment.GetEnvironmentVariable("COUNTRY");
            return string.IsNullOrEmpty(country) ? RegionInfo.CurrentRegion.TwoLetterISORegionName : country;
        }
    }
}
