using System;
using System.IO;
using UnityEngine;
using Xunit;

// Categorized logging and rich text, read from what the UnityEngine stand-in prints
public class DebugTests
{
    [Flags]
    enum Category : ulong { Default = 1, Net = 2, Ui = 4 }

    /// <summary>
    /// Console.Out is restored in finally even if logging throws, and empty lines are dropped
    /// before comparing.
    /// </summary>
    static string[] Capture(Action log)
    {
        var writer = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(writer);
        try { log(); }
        finally { Console.SetOut(console); }
        return writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void LogsByTypeAndForm()
    {
        // All bits set enables every category.
        G_Debug.F_Category = ~0UL;
        var context = new UnityEngine.Object();
        string[] lines = Capture(() =>
        {
            G_Debug.LogWarning("x");
            G_Debug.Log("plain", context);
            G_Debug.LogError("a", 1, "b");
            G_Debug.LogErrorFormat(context, "{0}-{1}", 3, 4);
            G_Debug.LogAssertion("assert");
            G_Debug.LogAssertion("assert", 2);
            G_Debug.LogAssertionFormat(context, "assert {0}", 3);
            G_Debug.LogException("Load", new InvalidOperationException("bad"));
            G_Debug.LogException("Load", null);
        });
        // Assertions are logged as errors, extra arguments are concatenated onto the message, and
        // an exception gets the filled marker with its message on the next line.
        Assert.Equal(new[] { "Warning: ▷ x", "Log: ▷ plain", "Error: ▷ a1b", "Error: ▷ 3-4", "Error: ▷ assert", "Error: ▷ assert2", "Error: ▷ assert 3", "Error: ▶ Load" }, lines[..8]);
        Assert.Equal("bad", lines[8]);
        Assert.True(G_Debug.isDebugBuild);
    }

    [Fact]
    public void CategoryFilterColourAndPrefix()
    {
        G_Debug.F_Category = ~0UL;
        G_Debug.SetPrefix(Category.Net, true);
        G_Debug.SetColor(LogType.Log, Category.Net, "red");
        G_Debug.SetColor(LogType.Warning, Category.Net | Category.Ui, "yellow");
        // Colours are looked up per log type and category: the Warning colour set for Net and Ui
        // together reads back for Net but not for Ui alone.
        Assert.Equal(("red", "yellow", (string)null, true, false), (G_Debug.GetColor(LogType.Log, Category.Net), G_Debug.GetColor(LogType.Warning, Category.Net), G_Debug.GetColor(LogType.Warning, Category.Ui), G_Debug.GetPrefix(Category.Net), G_Debug.GetPrefix(Category.Ui)));

        string[] lines = Capture(() =>
        {
            G_Debug.Log(Category.Net, "hello");
            G_Debug.LogWarning(Category.Net, "careful");
            G_Debug.LogFormat(Category.Net, "{0}+{1}", 1, 2);
            G_Debug.Log(Category.Ui, "ui");
            // While Net is out of the mask, its messages, errors included, print nothing.
            G_Debug.RemoveFlag(Category.Net);
            G_Debug.Log(Category.Net, "hidden");
            G_Debug.LogError(Category.Net, "hidden", 2);
            G_Debug.AddFlag(Category.Net);
            G_Debug.Log(Category.Net, "again", "!");
        });
        Assert.Equal(new[]
        {
            "Log: <color=red>▷ [Net]hello</color>",
            "Warning: <color=yellow>▷ [Net]careful</color>",
            "Log: <color=red>▷ [Net]1+2</color>",
            "Log: ▷ ui",
            "Log: <color=red>▷ [Net]again!</color>",
        }, lines);
        // Undone because G_Debug's settings outlive this test.
        G_Debug.SetPrefix(Category.Net, false);
        G_Debug.SetColor(LogType.Log, Category.Net, null);
    }

    [Fact]
    public void RichText()
    {
        Assert.Equal("<b>x</b>", Rich.B("x"));
        Assert.Equal("<i>x</i>", Rich.I("x"));
        Assert.Equal("<size=12>x</size>", Rich.S("x"));
        Assert.Equal("<size=30>x</size>", Rich.S("x", 30));
        Assert.Equal("<color=teal>x</color>", Rich.C("x", RichColor.teal));
    }
}
