/*
 * Checks what each FlurryBridge call prints by redirecting console output into a writer that each
 * test compares against expected text.
 */
#:package xunit.v3@3.2.2
#:project ../src
using MireRen;
using Xunit;

public class Tests
{
    StringWriter printed = new();

    /// <summary>
    /// xUnit creates a new instance for each test, so each test sees only its own output.
    /// </summary>
    public Tests()
    {
        Console.SetOut(printed);
    }

    [Fact]
    public void StartSessionHandsOnTheKey()
    {
        FlurryBridge.StartSession("k1");
        Assert.Equal("StartSession k1\n", printed.ToString());
    }

    [Fact]
    public void LogEventHandsOnTheName()
    {
        FlurryBridge.LogEvent("Won");
        // The trailing space is the stub's separator before an empty parameter join.
        Assert.Equal("LogEvent Won \n", printed.ToString());
    }

    [Fact]
    public void LogEventWithParametersCopiesEachEntry()
    {
        FlurryBridge.LogEventWithParameters("L", new Dictionary<string, string> { ["a"] = "1", ["b"] = "2" });
        FlurryBridge.LogEventWithParameters("E", new Dictionary<string, string>());
        Assert.Equal("LogEvent L Parameter { Key = a, Value = 1 } Parameter { Key = b, Value = 2 }\nLogEvent E \n", printed.ToString());
        Assert.Throws<NullReferenceException>(() => FlurryBridge.LogEventWithParameters("N", null));
    }
}
