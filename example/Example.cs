/*
 * Opens a session keyed by the first argument, then logs events.
 */
#:project ../src
using MireRen;

FlurryBridge.StartSession(args[0]);
FlurryBridge.LogEvent("Start");
FlurryBridge.LogEventWithParameters("Level", new Dictionary<string, string> { ["id"] = "1", ["score"] = "90" });
