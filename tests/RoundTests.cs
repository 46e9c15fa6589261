/*
 * Drives the real scripts through the example's Level one step at a time. Each test places the
 * car, sends Update, OnTriggerEnter or a button message, then checks labels, panel states, statics
 * and captured console output. The constructor destroys coins left by an earlier test and resets
 * the shared statics, clock and saved values before sending Start, so each test begins from the
 * same round. Console output goes into a StringWriter so the tests can find the sound and ad
 * lines, and Dispose restores the original writer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test builds its round with the example's Level and drives it as the engine and NGUI do.
/// </summary>
public class RoundTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own Level, while the
    /// statics and the scene list carry over between tests.
    /// </summary>
    readonly Level level = new Level();
    readonly StringWriter log = new StringWriter();
    readonly TextWriter console = Console.Out;

    public RoundTests()
    {
        // The scene list is static, so coins placed by the previous test would otherwise still be
        // live and change the counts and what Touch finds.
        foreach (GameObject coin in Level.LiveCoins())
        {
            UnityEngine.Object.Destroy(coin);
        }
        InstantiationScript.total = 0;
        EnergyBar.timer = 0;
        EnergyBar.TotalTime = 60;
        Time.timeScale = 1;
        Time.unscaledDeltaTime = 1 / 60f;
        Application.requestedLevel = null;
        PlayerPrefs.SetInt("Sound", 1);
        // A saved count of 100 lets the coin test expect 290 after collecting 190: 100 + 190.
        PlayerPrefs.SetInt("CoinsCollected", 100);
        // Redirected before Start, so any line that Start writes is captured too.
        Console.SetOut(log);
        level.Send("Start");
    }

    public void Dispose()
    {
        Console.SetOut(console);
    }

    [Fact]
    public void CoinsAddTheirValuesToTheRoundAndTheSavedCount()
    {
        // At x 34.5 the first group is placed, one coin of each value, at x 46 to 54.
        CarAt(34.5f);
        level.Send("Update");
        foreach (string tag in Level.CoinTags)
        {
            Touch(tag);
        }

        // 5 + 10 + 25 + 50 + 100 = 190.
        Assert.Equal(190, CoinScore.total);
        Assert.Equal("190", level.CoinLabel.text);
        Assert.Empty(Level.LiveCoins());
        // The saved count is checked only after a further Update, so this test expects it to be
        // written on that Update rather than at the touch.
        level.Send("Update");
        Assert.Equal(290, PlayerPrefs.GetInt("CoinsCollected"));
    }

    [Fact]
    public void OnlyCoinsCountAndTheCoinSoundFollowsTheSetting()
    {
        GameObject wall = new GameObject("Wall");
        // A Collider on an untagged object must add nothing and play no sound.
        level.Car.SendMessage("OnTriggerEnter", wall.AddComponent<Collider>());
        Assert.Equal(0, CoinScore.total);
        Assert.DoesNotContain("(sound)", log.ToString());

        CarAt(34.5f);
        level.Send("Update");
        Touch("Coin5");
        Assert.Contains("(sound) coin", log.ToString());

        PlayerPrefs.SetInt("Sound", 0);
        // The log is cleared after Sound is set to 0, so any sound line found from here on must
        // come from the Coin10 touch.
        log.GetStringBuilder().Clear();
        Touch("Coin10");
        Assert.DoesNotContain("(sound)", log.ToString());
        // 5 from the first coin plus 10 from the silent one: coins still score while the sound is
        // off.
        Assert.Equal(15, CoinScore.total);
    }

    [Fact]
    public void EachWindowPlacesItsGroupOnce()
    {
        CarAt(34.5f);
        level.Send("Update");
        Assert.Equal(new List<float> { 46, 48, 50, 52, 54 }, Level.LiveCoins().ConvertAll(coin => coin.transform.position.x));

        // Still inside the same one-unit window, so no second group is placed.
        CarAt(34.9f);
        level.Send("Update");
        Assert.Equal(5, Level.LiveCoins().Count);

        CarAt(90.5f);
        level.Send("Update");
        Assert.Equal(10, Level.LiveCoins().Count);

        // The count goes from 10 to 20: one frame's jump from 90.5 to 1700.5 adds just two groups
        // of five.
        CarAt(1700.5f);
        level.Send("Update");
        Assert.Equal(20, Level.LiveCoins().Count);

        // Windows 269 to 1500 were passed unseen; the next frame in the same window places nothing more.
        CarAt(1700.9f);
        level.Send("Update");
        Assert.Equal(20, Level.LiveCoins().Count);
    }

    [Fact]
    public void FuelBarRunsDownOverSixtySeconds()
    {
        Frames(30 * 60);

        // 187 × (1 − 30/60) = 93.5, compared to one decimal place.
        Assert.Equal(93.5, level.Fuelbar.transform.localScale.x, 1);
        Assert.False(level.FuelLowSprite.activeSelf);
        Assert.False(level.GameOverPanel.activeSelf);
    }

    [Fact]
    public void LastTenSecondsShowTheScoreThenGameOverStopsTheClock()
    {
        CarAt(34.5f);
        level.Send("Update");
        Touch("Coin25");
        Frames(51 * 60);
        Assert.True(level.FuelLowSprite.activeSelf);
        Assert.Equal("25", level.FinalScoreLabel.text);
        Assert.False(level.GameOverPanel.activeSelf);

        // In all, 1 + 51 × 60 + 9 × 60 + 1 = 3602 Updates, just over 60 s at 1/60 s each.
        Frames(9 * 60 + 1);
        Assert.True(level.GameOverPanel.activeSelf);
        Assert.True(level.GameOverSound.activeSelf);
        Assert.Equal(0, Time.timeScale);

        // With timeScale 0 the stub's deltaTime is 0, so further frames must leave the timer where
        // game over stopped it.
        float timer = EnergyBar.timer;
        Frames(60);
        Assert.Equal(timer, EnergyBar.timer);
    }

    [Fact]
    public void PlayResumesOnPressNotOnRelease()
    {
        level.PausePanel.SetActive(true);
        level.PauseButton.SetActive(false);
        Time.timeScale = 0;

        // A release alone must not resume the game.
        level.PlayButton.SendMessage("OnPress", false);
        Assert.True(level.PausePanel.activeSelf);
        Assert.Equal(0, Time.timeScale);

        level.PlayButton.SendMessage("OnPress", true);
        Assert.False(level.PausePanel.activeSelf);
        Assert.True(level.PauseButton.activeSelf);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void PausePanelMainMenuAsksForTheMenuAndZeroesTheRound()
    {
        PlayedRound();
        level.PauseMainMenuButton.SendMessage("OnClick");

        // LoadLevel(int) stores the index boxed in requestedLevel, so it compares equal to 0 here
        // and not to a level name.
        Assert.Equal(0, Application.requestedLevel);
        Assert.Equal(0, InstantiationScript.total);
        Assert.Equal(0, InstantiationScript.VarFuel);
        Assert.Equal(0, CoinScore.total);
        Assert.Equal(0, EnergyBar.timer);
        Assert.Equal(60, EnergyBar.TotalTime);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void RetryReloadsTheLevelWithAnAdAndARunningClock()
    {
        // Retry is expected to ask for the level by this name, so the name is set before the
        // click.
        Application.loadedLevelName = "Level1";
        PlayedRound();
        level.RetryButton.SendMessage("OnClick");

        Assert.Equal("Level1", Application.requestedLevel);
        Assert.Contains("interstitial asked for", log.ToString());
        Assert.Equal(0, InstantiationScript.total);
        Assert.Equal(0, InstantiationScript.VarFuel);
        Assert.Equal(0, BackGroundScript.Varback);
        Assert.Equal(0, CoinScore.total);
        Assert.Equal(0, EnergyBar.timer);
        Assert.Equal(60, EnergyBar.TotalTime);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void GameOverMainMenuAsksForTheMenuAndZeroesItsStatics()
    {
        PlayedRound();
        level.GameOverMainMenuButton.SendMessage("OnClick");

        Assert.Equal(0, Application.requestedLevel);
        Assert.Equal(0, InstantiationScript.total);
        Assert.Equal(0, InstantiationScript.VarFuel);
        Assert.Equal(0, BackGroundScript.Varback);
        Assert.Equal(0, EnergyBar.timer);
        Assert.Equal(60, EnergyBar.TotalTime);
        Assert.Equal(1, Time.timeScale);
    }

    /// <summary>The statics as a round leaves them at game over.</summary>
    static void PlayedRound()
    {
        // Each value differs from what the buttons should restore (0, 60, timeScale 1), so a
        // missed reset fails its assertion.
        InstantiationScript.total = 3;
        InstantiationScript.VarFuel = 2;
        BackGroundScript.Varback = 4;
        CoinScore.total = 40;
        EnergyBar.timer = 60;
        EnergyBar.TotalTime = 30;
        Time.timeScale = 0;
    }

    void CarAt(float x)
    {
        level.Car.transform.position = new Vector3(x, 0, 0);
    }

    void Touch(string tag)
    {
        // Takes the first live coin with that tag; it throws if none is live, as happens before
        // the car reaches the first window.
        level.Car.SendMessage("OnTriggerEnter", GameObject.FindGameObjectsWithTag(tag)[0].GetComponent<Collider>());
    }

    void Frames(int count)
    {
        // Only Update is sent and the car is not moved, unlike the example's Frame.
        for (int frame = 0; frame < count; frame++)
        {
            level.Send("Update");
        }
    }
}
