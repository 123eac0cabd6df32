/*
 * Drives the level through Program.Frame one input line at a time and checks the last frame's
 * text: kills, time left and any done or failed mark.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuManagerTests {
    private static readonly string[] tenKills = Enumerable.Repeat("kill", 10).ToArray();

    // Loads the level, plays the frames and returns what the last one shows
    private static string Play(params string[] lines) {
        // Clearing the scene makes the next Frame rebuild the menu and call Start again.
        Application.LoadLevel("Level");
        // Each frame's text replaces the one before, so only the last is returned.
        return lines.Aggregate("", (shown, line) => Program.Frame(line));
    }

    [Fact]
    public void ShowsTaskAndTimeLeftAndEscapePlaysTheLevelAgain() {
        // One kill and 15 seconds leave 60 - 15 = 45 seconds.
        Assert.Equal("Killed 1/10 zombies | 0m 45s ", Play("kill", "15"));
        Assert.Equal("Killed 0/10 zombies | 1m 0s ", Play("kill", "15", "Escape", ""));
    }

    [Fact]
    public void TaskDonePausesTheGameAndKeypadEnterGivesTheNextLevel() {
        Assert.Equal("Killed 10/10 zombies | 1m 0s | Task done", Play([.. tenKills, "30"]));
        Assert.Equal("Killed 0/20 zombies | 2m 0s ", Play([.. tenKills, "KeypadEnter", ""]));
    }

    [Fact]
    public void TimeOutFailsTheTaskAndBackspaceStartsANewGame() {
        Assert.Equal("Killed 10/10 zombies | 0m 0s | Task failed", Play(["60", .. tenKills]));
        Assert.Equal("Killed 0/10 zombies | 1m 0s ", Play("60", "Backspace", ""));
    }
}
