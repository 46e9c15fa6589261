using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the engine's part for a round of the real scripts and prints what a player sees.
/// </summary>
static class Program
{
    // 0.9 units a frame at 60 frames a second: under the one-unit windows that place the coin groups.
    const float CarSpeed = 54;

    static Level level;
    static readonly Dictionary<string, string> shown = new Dictionary<string, string>();
    static int fuelShownAt;

    static void Main()
    {
        PlayerPrefs.SetInt("Sound", 1);
        Application.loadedLevelName = "Level1";
        Time.unscaledDeltaTime = 1 / 60f;

        Begin();
        Run(20 * 60);
        Pause();
        Run(2 * 60);
        Say("Play pressed and released; fuel bar width still " + FuelbarWidth());
        level.PlayButton.SendMessage("OnPress", true);
        level.PlayButton.SendMessage("OnPress", false);
        while (!level.GameOverPanel.activeSelf)
        {
            Frame();
        }
        Click(level.RetryButton);

        Application.loadedLevelName = (string)Application.requestedLevel;
        Say("level loaded anew: " + Application.loadedLevelName);
        Begin();
        Run(10 * 60);
        Pause();
        Click(level.PauseMainMenuButton);
        Say("level asked for: " + Application.requestedLevel);
    }

    /// <summary>Builds the level's objects and sends Start to every script.</summary>
    static void Begin()
    {
        level = new Level();
        shown.Clear();
        fuelShownAt = 0;
        level.Send("Start");
        Show();
    }

    static void Run(int frames)
    {
        for (int frame = 0; frame < frames; frame++)
        {
            Frame();
        }
    }

    /// <summary>One frame: the car moves, touches the coins it has reached, and every script updates.</summary>
    static void Frame()
    {
        level.Car.transform.position = new Vector3(level.Car.transform.position.x + CarSpeed * Time.deltaTime, 0, 0);
        foreach (GameObject coin in Level.LiveCoins())
        {
            if (coin.transform.position.x <= level.Car.transform.position.x)
            {
                level.Car.SendMessage("OnTriggerEnter", coin.GetComponent<Collider>());
            }
        }
        level.Send("Update");
        Show();
    }

    static void Show()
    {
        Show("coin label", level.CoinLabel.text);
        // On the frame nearest each 10 s mark.
        if (EnergyBar.timer + Time.unscaledDeltaTime / 2 >= fuelShownAt)
        {
            Show("fuel bar width", FuelbarWidth());
            fuelShownAt += 10;
        }
        Show("low-fuel sprite", level.FuelLowSprite.activeSelf ? "shown" : "hidden");
        Show("final score label", level.FinalScoreLabel.text);
        Show("pause panel", level.PausePanel.activeSelf ? "shown" : "hidden");
        Show("game-over sound", level.GameOverSound.activeSelf ? "playing" : "off");
        Show("game-over panel", level.GameOverPanel.activeSelf ? "shown" : "hidden");
    }

    static void Show(string what, string now)
    {
        string was;
        if (!shown.TryGetValue(what, out was) || was != now)
        {
            shown[what] = now;
            Say(what + ": " + now);
        }
    }

    /// <summary>As the level's pause button does.</summary>
    static void Pause()
    {
        Say("pause button pressed; fuel bar width " + FuelbarWidth());
        NGUITools.SetActive(level.PausePanel, true);
        NGUITools.SetActive(level.PauseButton, false);
        Time.timeScale = 0;
        Show();
    }

    static string FuelbarWidth()
    {
        return level.Fuelbar.transform.localScale.x.ToString("0.0");
    }

    static void Click(GameObject button)
    {
        Say(button.name + " clicked");
        button.SendMessage("OnClick");
    }

    static void Say(string line)
    {
        Console.WriteLine("[" + EnergyBar.timer.ToString("00.00") + " s] " + line);
    }
}
