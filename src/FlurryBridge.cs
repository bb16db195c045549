/*
 * Static wrappers that pass session starts and events, with or without string parameters, straight
 * to the Flurry Windows 8 SDK's Api class.
 */
using System.Collections.Generic;
using FlurryWin8SDK;
using FlurryWin8SDK.Models;

namespace MireRen
{
    public class FlurryBridge
    {
        public static void StartSession(string aFlurryKey)
        {
             FlurryWin8SDK.Api.StartSession(aFlurryKey);
        }

        public static void LogEvent(string aEventName)
        {
            FlurryWin8SDK.Api.LogEvent(aEventName);
        }

        public static void LogEventWithParameters(string aEventName, IDictionary<string, string> aEventParameters)
        {
            List<Parameter> flurryParams = new List<Parameter>();
            // Each dictionary entry becomes one Parameter with the same key and value; a null
            // dictionary throws here, before the SDK is called.
            foreach (string key in aEventParameters.Keys) {
                flurryParams.Add(new Parameter(key, aEventParameters[key]));
            }
            FlurryWin8SDK.Api.LogEvent(aEventName, flurryParams);
        }

    }
}
