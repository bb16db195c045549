// Stand-in for the Flurry Win8 SDK, which no registry serves: prints each call.
using System;
using System.Collections.Generic;
using FlurryWin8SDK.Models;

namespace FlurryWin8SDK
{
    public static class Api
    {
        public static void StartSession(string aKey)
        {
            Console.WriteLine("StartSession " + aKey);
        }

        public static void LogEvent(string aName, List<Parameter> aParameters = null)
        {
            Console.WriteLine("LogEvent " + aName + " " + string.Join(" ", aParameters ?? []));
        }
    }
}

namespace FlurryWin8SDK.Models
{
    public record Parameter(string Key, string Value);
}
