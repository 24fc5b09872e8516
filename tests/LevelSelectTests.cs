/*
 * Checks level-select tiles, the unlock manager, next and restart buttons, and panel scripts that
 * toggle objects. Objects collects every public GameObject field by reflection, so the assertions
 * cover whatever objects each script declares. Progress for level n is the key "x"+n: tiles reveal
 * their objects once it is set, while next buttons and bomx1 write it.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Level select, level complete, level restart and menu panels.
public class LevelSelectTests : Stage
{
    /// <summary>
    /// Reads only public fields of type GameObject. Those that Stage.Add filled are new objects
    /// named after their field, which is how "anakus" can be matched by name.
    /// </summary>
    static GameObject[] Objects(object script) =>
        script.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject)).Select(f => (GameObject)f.GetValue(script)).ToArray();

    [Fact]
    public void LevelTilesLoadTheirLevelAndUnlockWhenDone()
    {
        // Index n-1 holds the tile for level n, so the order of this list is the level order.
        var tiles = new[]
        {
            typeof(bomsave1), typeof(bomsave2), typeof(bomsave3), typeof(helikopert1), typeof(helikoptert2),
            typeof(helikoptrr3), typeof(Level7Button), typeof(Level8Button), typeof(Level9Button), typeof(rampa1),
            typeof(rampa2), typeof(rampa3), typeof(rampa21), typeof(rampa22), typeof(rampa23),
        };
        for (var n = 1; n <= 15; n++)
        {
            var tile = Add(tiles[n - 1], audio: false, setup: s =>
            {
                // Only the object named anakus starts active. The later checks then see the tile
                // turn the others on and anakus off once the key exists.
                foreach (var o in Objects(s))
                    o.SetActive(o.name == "anakus");
            });
            var unlocked = Objects(tile).Where(o => o.name != "anakus").ToArray();
            // Tiles for levels 3, 6, 9 and 12 have five such objects and the rest have six. For
            // example, n=9 gives 9 % 3 == 0 and 9 < 15, so 5, while n=15 gives 6.
            Assert.Equal(n % 3 == 0 && n < 15 ? 5 : 6, unlocked.Length);
            Engine.Step(0.05f);
            Assert.DoesNotContain(unlocked, o => o.activeSelf);
            // With no "x"+n key the objects stay hidden, and a tap still loads "level"+n after
            // 0.25 s.
            LoadsAfter(tile, "level" + n, 0.25f);

            // Saving "x"+n with the value n (for example, x4=4) makes the tile show its objects
            // and hide anakus on the next frame.
            PlayerPrefs.SetInt("x" + n, n);
            Engine.Step(0.05f);
            Assert.All(unlocked, o => Assert.True(o.activeSelf));
            Assert.False(Shown(tile, "anakus").activeSelf);
        }
    }

    [Fact]
    public void UnlockManagerOpensAModeEveryThirdLevel()
    {
        var modes = Add<UnlockManager>(audio: false, setup: s =>
        {
            // The four modes start off, so a mode turning on shows that its key was read.
            foreach (var o in new[] { s.bombabolum, s.time, s.rampa, s.rampa2 })
                o.SetActive(false);
        });
        // Keys are set one at a time in this order. Each mode is therefore checked locked before
        // its own key and open after it, with the earlier modes already open.
        foreach (var (key, mode, lockObject) in new[]
        {
            ("x3", modes.bombabolum, modes.kilit1), ("x6", modes.time, modes.kilit2),
            ("x9", modes.rampa, modes.kilit3), ("x12", modes.rampa2, modes.kilit4),
        })
        {
            Engine.Step(0.05f);
            Assert.False(mode.activeSelf);
            Assert.True(lockObject.activeSelf);
            PlayerPrefs.SetInt(key, 1);
            Engine.Step(0.05f);
            Assert.True(mode.activeSelf);
            Assert.False(lockObject.activeSelf);
        }
    }

    [Theory]
    [InlineData(typeof(next2), 2)]
    [InlineData(typeof(next3), 3)]
    [InlineData(typeof(next4), 4)]
    [InlineData(typeof(next7), 7)]
    [InlineData(typeof(next8), 8)]
    [InlineData(typeof(next14), 14)]
    [InlineData(typeof(next15), 15)]
    public void NextButtonStoresItsLevelAtStartAndLoadsLevelSelect(Type button, int level)
    {
        var next = Add(button);
        // The key is still unset after waking; Start writes it on the first frame.
        Assert.Equal(0, PlayerPrefs.GetInt("x" + level));
        Engine.Step(0.05f);
        Assert.Equal(level, PlayerPrefs.GetInt("x" + level));
        LoadsAfter(next, "level", 0.1f);
    }

    [Fact]
    public void Bomx1StoresLevelOneWhenItWakesAndPinsZ()
    {
        // bomx1 writes x1 while waking, before any frame. Its first frame sets z of localPosition
        // to 0 and keeps x and y.
        var done = Add<bomx1>(audio: false, setup: s => s.transform.localPosition = new Vector3(1, 2, 3));
        Assert.Equal(1, PlayerPrefs.GetInt("x1"));
        Engine.Step(0.05f);
        Assert.Equal(new Vector3(1, 2, 0), done.transform.localPosition);

        // A bomsave1 tile added afterwards reads the x1 that bomx1 saved and shows level2.
        var tile = Add<bomsave1>(audio: false, setup: s => s.level2.SetActive(false));
        Engine.Step(0.05f);
        Assert.True(tile.level2.activeSelf);
    }

    [Fact]
    public void RestartButtonsHideTheirPanelsAndReloadTheirLevel()
    {
        var buttons = new[]
        {
            typeof(level1restart), typeof(level2restart2), typeof(level3restart3), typeof(level4restart4),
            typeof(level5restart5), typeof(level6restart6), typeof(level7restart7), typeof(level8restart8),
            typeof(level9restart9), typeof(level10restart10), typeof(level11restart11), typeof(level12restart12),
            typeof(level13restart13), typeof(level14restart14), typeof(level15restart15),
        };
        for (var n = 1; n <= 15; n++)
        {
            var button = Add(buttons[n - 1]);
            // Each restart button declares nine public GameObject fields, and all are hidden by
            // its first frame.
            Assert.Equal(9, Objects(button).Length);
            Engine.Step(0.05f);
            Assert.DoesNotContain(Objects(button), o => o.activeSelf);
            LoadsAfter(button, "level" + n, 0.3f);
        }
    }

    // Each panel script shows the objects named first and hides the others, after its action.
    [Theory]
    [InlineData(typeof(settingexit), "tap", "k1 k2 k3 k4", "game")]
    [InlineData(typeof(oyunmen), "tap", "exit", "kontroller gosterge LeftButton RightButton DownButton UpButton StopButton CancelButton ConfirmButton")]
    [InlineData(typeof(yukarbuttton), "wake", "", "UpPanel asag")]
    [InlineData(typeof(yukarbuttton), "tap", "UpPanel", "asag")]
    [InlineData(typeof(kontrolkapat), "wake", "", "ControlOne ControlTwo")]
    [InlineData(typeof(kusukapat), "frame", "", "kaat")]
    [InlineData(typeof(settingga), "frame", "", "kontrol1 kontrol2 kontrol3 kontrol4")]
    [InlineData(typeof(helikopterd), "tap", "ShowPanel1 ShowPanel2 ShowPanel3 OptionTwo", "OptionOne OptionThree OptionFour OptionFive")]
    [InlineData(typeof(bombalevel), "tap", "BombObject1 BombObject2 BombObject3 LevelMarker1", "LevelMarker2 LevelMarker3 LevelMarker4 LevelMarker5")]
    [InlineData(typeof(rampa), "tap", "RampBlock1 RampBlock2 RampBlock3 RampPart4", "RampPart1 RampPart2 RampPart3 RampPart5")]
    [InlineData(typeof(rampa4), "tap", "RevealedBlock1 RevealedBlock2 RevealedBlock3 ExitPath", "HiddenWall1 HiddenWall2 HiddenWall3 HiddenWall4")]
    [InlineData(typeof(timem), "tap", "RevealedPartOne RevealedPartTwo RevealedPartThree RevealedCore", "HiddenPartOne HiddenPartTwo HiddenPartFour HiddenPartFive")]
    public void PanelShowsAndHidesWhatItsFileSays(Type type, string action, string shown, string hidden)
    {
        // show drops empty entries, so "" yields no names. Every hidden string in the data is
        // non-empty.
        var show = shown.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var hide = hidden.Split(' ');
        var panel = Add(type, setup: s =>
        {
            // Each object starts in the opposite state to the expected one, so a pass means the
            // script changed it.
            foreach (var name in show.Concat(hide))
                Shown(s, name).SetActive(!show.Contains(name));
        });
        // For "wake", the checks run right after Add with no frame. The other actions get one
        // frame, and "tap" also gets a tap followed by 0.3 s.
        if (action != "wake")
            Engine.Step(0.05f);
        if (action == "tap")
        {
            Tap(panel);
            Run(0.3f);
        }
        Assert.All(show, name => Assert.True(Shown(panel, name).activeSelf, name));
        Assert.All(hide, name => Assert.False(Shown(panel, name).activeSelf, name));
    }

    [Fact]
    public void PanelTapWithoutAudioSourceChangesNothing()
    {
        // Without an AudioSource the tap throws before any toggling, so RevealedCore stays off and
        // HiddenPartOne stays on.
        var panel = Add<timem>(audio: false, setup: s => s.RevealedCore.SetActive(false));
        Engine.Step(0.05f);
        Assert.Throws<NullReferenceException>(() => Tap(panel));
        Assert.True(panel.HiddenPartOne.activeSelf);
        Assert.False(panel.RevealedCore.activeSelf);
    }
}
