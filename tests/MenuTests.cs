/*
 * Checks the entry screens and buttons: splash scripts that load "game" after a set wait, menu
 * buttons that play a sound and then load, UnlockManager's escape key and screen timeout, key
 * deletion by testsilme and reset, links and quit, and ScoreKeeper's best score. Link opening and
 * quitting are checked as text in Output, which Stage captures from the console.
 */
using UnityEngine;
using Xunit;

// Splash, menu buttons, progress reset, links and quit, and best score.
public class MenuTests : Stage
{
    [Theory]
    [InlineData(typeof(SplashScreen), 0.5f)]
    [InlineData(typeof(gameoyun), 3.5f)]
    public void SplashLoadsGameAfterItsWaitFromStart(System.Type splash, float seconds)
    {
        // The splash has no AudioSource. After frames totalling the wait (0.5 s for SplashScreen)
        // the loaded level is still empty, and it becomes "game" on the next frame.
        Add(splash, audio: false);
        Engine.Step(0.05f);
        Run(seconds - 0.05f);
        Assert.Equal("", Application.loadedLevelName);
        Run(0.05f);
        Assert.Equal("game", Application.loadedLevelName);
    }

    [Fact]
    public void MenuButtonsPlayTheirSoundAndLoadAfterTheirWait()
    {
        var playButton = Add<PlayButton>();
        LoadsAfter(playButton, "game", 0.3f);
        // The button's sound is still playing when the load happens.
        Assert.True(playButton.audio.isPlaying);
        LoadsAfter(Add<play>(), "level", 0.2f);

        var back = Add<exitsler>();
        // The position is changed after waking, and by the time the level loads, z has been set to
        // 0.
        back.transform.localPosition = new Vector3(1, 2, 3);
        LoadsAfter(back, "game", 0.1f);
        Assert.Equal(new Vector3(1, 2, 0), back.transform.localPosition);
    }

    [Fact]
    public void TapWithoutAudioSourceThrowsBeforeLoading()
    {
        var button = Add<PlayButton>(audio: false);
        // The tap reaches a script with no AudioSource, which throws, and no load follows even 0.5
        // s later.
        Assert.Throws<System.NullReferenceException>(() => Tap(button));
        Run(0.5f);
        Assert.Equal("", Application.loadedLevelName);
    }

    [Fact]
    public void UnlockManagerLoadsGameOnEscapeAndKeepsTheScreenAwake()
    {
        Add<UnlockManager>(audio: false);
        Engine.Step(0.05f);
        // -1 is SleepTimeout.NeverSleep.
        Assert.Equal(-1, Screen.sleepTimeout);
        Assert.Equal("", Application.loadedLevelName);

        Engine.PressKey("escape");
        Engine.Step(0.05f);
        Assert.Equal("game", Application.loadedLevelName);
    }

    [Fact]
    public void TestsilmeDeletesOnlyProgressKeys()
    {
        // Keys x1 to x15 hold their own numbers. leg1 and x16 lie outside that range and must
        // survive.
        for (var n = 1; n <= 15; n++)
            PlayerPrefs.SetInt("x" + n, n);
        PlayerPrefs.SetInt("leg1", 1);
        PlayerPrefs.SetInt("x16", 16);
        Add<testsilme>(audio: false);
        Engine.Step(0.05f);

        for (var n = 1; n <= 15; n++)
            Assert.Equal(0, PlayerPrefs.GetInt("x" + n));
        Assert.Equal(1, PlayerPrefs.GetInt("leg1"));
        Assert.Equal(16, PlayerPrefs.GetInt("x16"));
    }

    [Fact]
    public void ResetDeletesEveryKeyBoldsItsTextAndLoadsGame()
    {
        PlayerPrefs.SetInt("leg1", 1);
        PlayerPrefs.SetInt("skor", 40);
        // A GUIText is added so the tap has a font style to set to bold.
        var button = Add<reset>(setup: s => s.gameObject.AddComponent<GUIText>());

        LoadsAfter(button, "game", 0.5f);
        // Both keys read 0 after the tap, so their sum is 0.
        Assert.Equal(0, PlayerPrefs.GetInt("leg1") + PlayerPrefs.GetInt("skor"));
        Assert.Equal(FontStyle.Bold, button.guiText.fontStyle);
    }

    [Fact]
    public void LinksOpenAfterTheirWaitAndKeepTheScreenAwake()
    {
        var pages = new MonoBehaviour[] { Add<facebook>(), Add<facebook1>(), Add<facebook2>() };
        Engine.Step(0.05f);
        Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);

        foreach (var (page, address) in new[]
        {
            (pages[0], "https://www.facebook.com/examplestudio"),
            (pages[1], "https://www.youtube.com/watch?v=EXAMPLE_VIDEO_ID"),
            (pages[2], "https://play.google.com/store/apps/details?id=com.example.cargame"),
        })
        {
            // Each link's OpenURL line appears in Output at 0.2 s after its tap, not at 0.15 s.
            Tap(page);
            Run(0.15f);
            Assert.DoesNotContain(address, Output);
            Run(0.05f);
            Assert.Contains("OpenURL " + address, Output);
        }
    }

    [Fact]
    public void StoreOpensAtOnceAndExitQuitsAfterItsWait()
    {
        // The store link opens during the tap itself, with no wait.
        Tap(Add<salelal>());
        Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.app", Output);

        // Quit is logged between 0.15 s and 0.2 s after the tap.
        Tap(Add<exit>());
        Run(0.15f);
        Assert.DoesNotContain("Quit", Output);
        Run(0.05f);
        Assert.Contains("Quit", Output);
    }

    [Fact]
    public void ScoreKeeperStoresOnlyABetterScore()
    {
        PlayerPrefs.SetInt("skor", 50);
        Add<ScoreKeeper>(audio: false);
        // Score is static and set after adding. 30, below the saved 50, leaves the key alone,
        // while 70 replaces it.
        ScoreKeeper.Score = 30;
        Engine.Step(0.05f);
        Assert.Equal(50, PlayerPrefs.GetInt("skor"));

        ScoreKeeper.Score = 70;
        Engine.Step(0.05f);
        Assert.Equal(70, PlayerPrefs.GetInt("skor"));
    }
}
