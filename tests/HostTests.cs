/*
 * Runs Host.Main end to end with Console input and output swapped for strings, then checks the
 * printed status lines. Output has one line for the empty opening pass plus one per handled input
 * line. Console redirection and engine fields are static, so runs share them.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class HostTests
{
    const string MenuLine = "Menu: music on, sound sound, dice none none none\n";

    static string Run(string input)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Host.Main();
        return output.ToString();
    }

    [Fact]
    public void MenuStartPlaysMusicAtSixtyFrames()
    {
        // Preset to a non-zero value so the zero check proves the run reset it.
        QualitySettings.vSyncCount = 1;
        Assert.Equal(MenuLine, Run(""));
        Assert.Equal(0, QualitySettings.vSyncCount);
        Assert.Equal(60, Application.targetFrameRate);
    }

    [Fact]
    public void EscapeOnMenuQuits()
    {
        Assert.Equal(MenuLine + MenuLine, Run("Escape\nclickMenu 0"));
    }

    [Fact]
    public void ClickMenuOpensOnlyItsGames()
    {
        Assert.StartsWith(MenuLine + MenuLine + "Choi: music on", Run("clickMenu 2\nclickMenu 0"));
    }

    [Theory]
    [InlineData("Choi", "clickMenu 0\nclickMute 1\nclickMute 0\nclickMute 0\ngetLeft")]
    [InlineData("Dau", "clickMenu 1\n\nclick\nclick\ngetBot")]
    public void SoundButtonTogglesMusicAndDiceShowFaces(string scene, string input)
    {
        // lines[n] answers input line n; in the Choi case lines[3] and lines[4] follow the two
        // clickMute 0 lines.
        string[] lines = Run(input).Split('\n');
        Assert.Equal($"{scene}: music off, sound muted, dice none none none", lines[3]);
        Assert.Equal(lines[2], lines[4]);
        Assert.Matches($"^{scene}: music on, sound sound, dice face[1-6] face[1-6] face[1-6]$", lines[5]);
    }
}
