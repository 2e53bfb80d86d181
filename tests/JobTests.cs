/*
 * Rebuilds the world before each test and drives it with Engine.Frame, passing the keys held in
 * that frame. Each test then checks positions, Time.timeScale, Engine.scene or Engine.quit. Place
 * moves an object before a frame to reach an edge case. The expected numbers follow a deltaTime of
 * 0.1 per frame at normal time scale.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that xunit runs these one after another over the engine's static state.
public class JobTests
{
    public JobTests()
    {
        Program.BuildWorld();
    }

    static GameObject Find(string name) => Engine.Find(name);

    static void Place(string name, float x, float y) => Find(name).transform.position = new Vector3(x, y);

    static void AssertAt(string name, float x, float y)
    {
        // Three decimal places absorb float rounding from sums such as 0.5 + 0.5.
        Assert.Equal(x, Find(name).transform.position.x, 3);
        Assert.Equal(y, Find(name).transform.position.y, 3);
    }

    [Fact]
    public void PlayerMovesAtSpeedAndOppositeKeysCancel()
    {
        // At speed 5 and deltaTime 0.1, each held direction moves 0.5, so two frames of D and W
        // reach (1, 1).
        Engine.Frame(KeyCode.D, KeyCode.W);
        Engine.Frame(KeyCode.D, KeyCode.W);
        AssertAt("Player", 1, 1);
        // The expected (1, 0.5) has Left and Right cancelling while Down lowers y by 0.5.
        Engine.Frame(KeyCode.LeftArrow, KeyCode.RightArrow, KeyCode.DownArrow);
        AssertAt("Player", 1, 0.5f);
        Engine.Frame(KeyCode.A, KeyCode.UpArrow, KeyCode.S);
        AssertAt("Player", 0.5f, 0.5f);
    }

    [Fact]
    public void PPausesOncePerPressShowsTextAndStopsMovement()
    {
        Engine.Frame();
        Assert.False(Find("PauseText").activeSelf);
        Engine.Frame(KeyCode.P);
        // P was also held in the previous frame, so GetKeyDown is false and the pause is not
        // undone.
        Engine.Frame(KeyCode.P);
        Assert.Equal(0, Time.timeScale);
        Assert.True(Find("PauseText").activeSelf);
        // With timeScale 0, deltaTime is 0, so holding D leaves Player at the origin.
        Engine.Frame(KeyCode.D);
        AssertAt("Player", 0, 0);
        Engine.Frame(KeyCode.P);
        Assert.Equal(1, Time.timeScale);
        Assert.False(Find("PauseText").activeSelf);
    }

    [Fact]
    public void QQuits()
    {
        Engine.Frame(KeyCode.Q);
        Assert.True(Engine.quit);
    }

    [Fact]
    public void KeysChangeScreensOneAFrameBBeforeNBeforeV()
    {
        var log = new StringWriter();
        Console.SetOut(log);
        Engine.Frame(KeyCode.Space);
        Assert.Contains("LoadScene Start", log.ToString());
        Assert.Equal("introduce", Engine.scene);
        Engine.Frame(KeyCode.V, KeyCode.N, KeyCode.B);
        Assert.Equal("MaineScene", Engine.scene);
        // An empty frame releases every key, so the keys held in the following frame count as new
        // presses.
        Engine.Frame();
        Engine.Frame(KeyCode.V, KeyCode.N);
        Assert.Equal("very hard", Engine.scene);
        Engine.Frame();
        Engine.Frame(KeyCode.V);
        Assert.Equal("easy", Engine.scene);
    }

    [Fact]
    public void ButtonsChangeScreens()
    {
        Find("StartButton").SendMessage("OnClick");
        Assert.Equal("Difficulty level", Engine.scene);
        Find("BackButton").SendMessage("OnClick");
        Assert.Equal("TitleScene", Engine.scene);
    }

    [Fact]
    public void FlyerDriftsAndLiftsOnSpaceWhileCameraScrolls()
    {
        Engine.Frame(KeyCode.Space);
        AssertAt("pplayer", 0.2f, -9);
        AssertAt("Main Camera", 0.2f, -10);
    }

    [Fact]
    public void MagumaSinksAtHalfSpeedBelowTwo()
    {
        Engine.Frame();
        // Speed 1 times 0.1 lowers y from 5 to 4.9, and from y 1 the expected step halves to 0.05.
        AssertAt("maguma", 0, 4.9f);
        Place("maguma", 0, 1);
        Engine.Frame();
        AssertAt("maguma", 0, 0.95f);
    }

    [Fact]
    public void ReachingMinus57Clears()
    {
        Place("Player", 0, -56.9f);
        Engine.Frame();
        Assert.Null(Engine.scene);
        Place("Player", 0, -57);
        Engine.Frame();
        Assert.Equal("SubScene", Engine.scene);
    }

    [Fact]
    public void EnemyPatrolsAndTurnsBackPastNine()
    {
        Engine.Frame();
        AssertAt("villain", 0.3f, 4);
        Place("villain", 8.9f, 4);
        // One 0.3 step takes villain from 8.9 to 9.2, past 9, and the next frame is expected to
        // bring it back to 8.9.
        Engine.Frame();
        Engine.Frame();
        AssertAt("villain", 8.9f, 4);
    }

    [Fact]
    public void OnlyTouchingVillainEndsTheGame()
    {
        // At (20, 0.5), Player overlaps GameManager, which does not end the game. At (0, 3.5), it
        // overlaps villain at (0, 4), which is still within 1 after villain's 0.3 step.
        Place("Player", 20, 0.5f);
        Engine.Frame();
        Assert.Null(Engine.scene);
        Place("Player", 0, 3.5f);
        Engine.Frame();
        Assert.Equal("GameoverScene", Engine.scene);
    }
}
