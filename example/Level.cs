using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The level's objects, built from the real scripts as the scene would hold them.
/// </summary>
public class Level
{
    /// <summary>
    /// The five coin values' tags. Coin uses each one as both name and tag, and LiveCoins searches
    /// for them in this order.
    /// </summary>
    public static readonly string[] CoinTags = { "Coin5", "Coin10", "Coin25", "Coin50", "Coin100" };

    public readonly GameObject Car = new GameObject("Car");
    public readonly UILabel CoinLabel = Label("CoinLabel");
    public readonly GameObject Fuelbar = new GameObject("Fuelbar");
    /// <summary>
    /// Hidden objects start inactive, so a test or the example can tell when a script shows one by
    /// reading activeSelf.
    /// </summary>
    public readonly GameObject FuelLowSprite = Hidden("FuelLowSprite");
    public readonly GameObject GameOverSound = Hidden("GameOverSound");
    public readonly GameObject GameOverPanel = Hidden("GameOverPanel");
    public readonly UILabel FinalScoreLabel = Label("FinalScoreLabel");
    public readonly GameObject PauseButton = new GameObject("PauseButton");
    public readonly GameObject PausePanel = Hidden("PausePanel");
    public readonly GameObject PauseMainMenuButton = new GameObject("PauseMainMenuButton");
    public readonly GameObject PlayButton = new GameObject("PlayButton");
    public readonly GameObject GameOverMainMenuButton = new GameObject("GameOverMainMenuButton");
    public readonly GameObject RetryButton = new GameObject("RetryButton");
    /// <summary>The objects that carry the scripts, in the order they get Start and Update.</summary>
    public readonly List<GameObject> Scripted = new List<GameObject>();

    public Level()
    {
        Car.AddComponent<Collider>();
        CoinScore coinScore = Car.AddComponent<CoinScore>();
        coinScore.coinCollectedLabel = CoinLabel;
        coinScore.DAudio = Car.AddComponent<AudioSource>();
        // One clip serves as both the AudioSource's clip and coinSound, so a played coin sound
        // prints as "(sound) coin", the line the tests look for.
        coinScore.DAudio.clip = coinScore.coinSound = new AudioClip { name = "coin" };
        InstantiationScript spawner = Car.AddComponent<InstantiationScript>();
        spawner.Car = Car;
        // Instantiate copies a prefab's tag and Collider, so each placed coin can be found by its
        // tag and passed to OnTriggerEnter.
        spawner.Coin5 = Coin(CoinTags[0]);
        spawner.Coin10 = Coin(CoinTags[1]);
        spawner.Coin25 = Coin(CoinTags[2]);
        spawner.Coin50 = Coin(CoinTags[3]);
        spawner.Coin100 = Coin(CoinTags[4]);
        Scripted.Add(Car);

        GameObject scoreCalculate = new GameObject("ScoreCalculate");
        scoreCalculate.AddComponent<ScoreCalculate>();
        Scripted.Add(scoreCalculate);

        // The bar starts 187 units wide; the tests expect 93.5, half of it, after 30 of the
        // round's 60 seconds.
        Fuelbar.transform.localScale = new Vector3(187, 20, 1);
        GameObject hud = new GameObject("EnergyBar");
        EnergyBar energyBar = hud.AddComponent<EnergyBar>();
        energyBar.Fuelbar = Fuelbar;
        energyBar.fuellowSprite = FuelLowSprite;
        energyBar.gameOverSound = GameOverSound;
        energyBar.gameoverPanel = GameOverPanel;
        energyBar.finalScoreLabel = FinalScoreLabel;
        Scripted.Add(hud);

        ExitLevel exitLevel = PausePanel.AddComponent<ExitLevel>();
        exitLevel.PausePanel = PausePanel;
        exitLevel.mainmenuButton = PauseMainMenuButton;
        Scripted.Add(PausePanel);

        GameResumed gameResumed = PlayButton.AddComponent<GameResumed>();
        gameResumed.pausePanel = PausePanel;
        gameResumed.pauseButton = PauseButton;
        Scripted.Add(PlayButton);

        Gamerestart gamerestart = GameOverPanel.AddComponent<Gamerestart>();
        gamerestart.mainmenuButton = GameOverMainMenuButton;
        gamerestart.retryButton = RetryButton;
        Scripted.Add(GameOverPanel);
    }

    /// <summary>Sends the message to every script, as the engine sends Start and Update.</summary>
    public void Send(string message)
    {
        // SendMessage reaches every component on an object, so on the car both CoinScore and
        // InstantiationScript get each message, in the order they were added.
        foreach (GameObject scripted in Scripted)
        {
            scripted.SendMessage(message);
        }
    }

    /// <summary>The coins that InstantiationScript has placed and the car has not collected.</summary>
    public static List<GameObject> LiveCoins()
    {
        List<GameObject> coins = new List<GameObject>();
        foreach (string tag in CoinTags)
        {
            // Destroy removes an object from the static scene list, so a coin destroyed after
            // being touched no longer appears here.
            coins.AddRange(GameObject.FindGameObjectsWithTag(tag));
        }
        return coins;
    }

    static UILabel Label(string name)
    {
        UILabel label = new GameObject(name).AddComponent<UILabel>();
        // Labels start as "0" rather than null, so their text can be read and compared before any
        // script sets it.
        label.text = "0";
        return label;
    }

    static GameObject Hidden(string name)
    {
        GameObject hidden = new GameObject(name);
        hidden.SetActive(false);
        return hidden;
    }

    /// <summary>A coin prefab: not live in the scene until InstantiationScript places a copy.</summary>
    static GameObject Coin(string tag)
    {
        // Made with new rather than Instantiate, so the prefab stays out of the scene list and
        // neither LiveCoins nor FindGameObjectsWithTag returns it.
        GameObject coin = new GameObject(tag);
        coin.tag = tag;
        coin.AddComponent<Collider>();
        return coin;
    }
}
