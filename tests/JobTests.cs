/*
 * Tests the scripts through Program's Add, Menu and Spawn helpers: hover sounds, clicks matched to
 * object names, and the nightmare's walk toward the player. Static Application, Time and
 * GameObject state is not reset between tests.
 */
using System.Numerics;
using UnityEngine;
using Xunit;
using static Program;

public class JobTests
{
    [Fact]
    public void SoundsPlayThroughUnderTheCursor()
    {
        foreach (dynamic s in Menu())
        {
            s.OnMouseOver();
            // A second hover must not restart the clip, since Play would reset time to 0.
            s.audio.time = 1;
            s.OnMouseOver();
            Assert.True(s.audio.isPlaying && s.audio.time == 1);
        }
    }

    [Fact]
    public void ButtonsClickOnlyOnTheirOwnObject()
    {
        Add<StartButton>("ButtonHelp").OnMouseDown();
        Add<HelpScript>("ButtonExit").OnMouseDown();
        Add<ExitButton>("ButtonStart").OnMouseDown();
        Assert.Null(Application.loadedLevelName);
        Assert.False(Application.quit);
        Add<StartButton>("ButtonStart").OnMouseDown();
        Assert.Equal("NewGame", Application.loadedLevelName);
        Add<HelpScript>("ButtonHelp").OnMouseDown();
        Assert.Equal("Help", Application.loadedLevelName);
        Add<ExitButton>("ButtonExit").OnMouseDown();
        Assert.True(Application.quit);
    }

    [Fact]
    public void NightmareTurnsToPlayerOneAndWalksAtMoveSpeed()
    {
        var enemy = Spawn(new Vector3(0, 0, -20));
        // t clamps to 1; walks 1.5 a frame.
        Time.deltaTime = 0.5f;
        for (int i = 0; i < 4; i++)
            enemy.Update();
        // The player is at (0,0,-20) and the nightmare starts at the origin, so four steps of 1.5
        // reach (0,0,-6).
        Assert.True(Vector3.Distance(new Vector3(0, 0, -6), enemy.transform.position) < 1e-4f);
    }
}
