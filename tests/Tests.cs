/*
 * Runs the host against scripted input lines and checks the console text it prints. Play swaps
 * stdin and stdout for in-memory text, clears the quit flag, and runs Main until the lines run out
 * or quit is called. Each test then matches the captured output against patterns or expected
 * endings.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests stay in one class.
public class Tests
{
    static string Play(string lines)
    {
        var screen = new StringWriter();
        Console.SetIn(new StringReader(lines));
        Console.SetOut(screen);
        // Without this reset, a run after an earlier exit would still print the menu scene but
        // stop before reading any line, because the loop tests the flag first.
        Application.quitCalled = false;
        Host.Main();
        return screen.ToString();
    }

    [Fact]
    public void ObstacleFliesLeftFromALoweredStart()
    {
        // With range 4, the match expects x and z at 0, velocity (-3, 0), and y as the captured
        // group.
        var start = Regex.Match(Play("obstacle 4"), @"x = 0, y = (\S+), z = 0 }, Vector2 { x = -3, y = 0 }");
        Assert.InRange(float.Parse(start.Groups[1].Value), -4f, 0f);
    }

    [Fact]
    public void DestroyerRemovesEnemiesAndBonusesOnly() =>
        Assert.EndsWith("Intro\nDestroyed Enemy\nDestroyed Bonus\n", Play("play\nhit Enemy\nhit Player\nhit Bonus"));

    [Fact]
    public void MenuPlayStartsTheGameAndExitQuits()
    {
        Assert.EndsWith("banner destroyed\nScene Game\nState Intro\n", Play("play"));
        Assert.EndsWith("banner destroyed\nQuit\n", Play("exit"));
    }

    [Fact]
    public void GameOverSavesOnlyANewBest() =>
        Assert.Matches("Score: 40\nHigh Score: 40\n(.|\n)*Score: 30\nHigh Score: 40\n", Play("over 40\nescape\nover 30"));

    [Fact]
    public void GameOverShowsTheInterstitialOnlyAfterMidScores()
    {
        var escaped = Play("over 15\nescape");
        Assert.EndsWith("banner destroyed\ninterstitial shown\nScene Menu\nbanner loaded\n", escaped);
        // Splitting on "shown" gives two pieces only when exactly one show was printed, so no
        // other ad may appear.
        Assert.Equal(2, escaped.Split("shown").Length);
        Assert.Contains("interstitial shown\nScene Game", Play("over 11\nplay"));
        var low = Play("over 10\nescape\nover 3\nexit");
        Assert.DoesNotContain("interstitial", low);
        Assert.EndsWith("Quit\n", low);
    }
}
