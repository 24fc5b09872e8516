/*
 * Drives the car-choice and car-colour scripts through Stage and checks the PlayerPrefs keys they
 * save, the objects they show or hide and the static flags they share. A test whose result depends
 * on a static field such as carxx.ssay or colorselect.ColorStep sets it first rather than relying
 * on its starting value. An Engine.Step after an Add is what runs the scripts' Start.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Car choice and car colour.
public class GarageTests : Stage
{
    /// <summary>
    /// One saved key per colour, in the order of SelectColor1 to SelectColor13: entry k is the key
    /// SelectColor(k+1) keeps, so "e" belongs to SelectColor3.
    /// </summary>
    static readonly string[] ColourKeys = { "q", "w", "e", "r", "t", "y", "u", "ı", "o", "p", "a", "s", "d" };
    /// <summary>
    /// Menu fields that the colour scripts hide and show as one set, each looked up on the script
    /// by name through Shown.
    /// </summary>
    static readonly string[] Menu = { "carselect", "sale", "play", "level", "setting", "exit", "face", "youtube" };

    static void SetAll(object script, string[] fields, bool active)
    {
        // Puts every listed field in the same state, so a test starts from a known menu.
        foreach (var field in fields)
            Shown(script, field).SetActive(active);
    }

    static bool AllShown(object script, string[] fields, bool active) =>
        fields.All(f => Shown(script, f).activeSelf == active);

    [Fact]
    public void CarTapsAlternateCarsAndTheSavedCarComesBack()
    {
        carxx.ssay = 0;
        var chooser = Add<carxx>();
        var settings = Add<carsettin>(setup: s => { s.box.SetActive(false); s.wood.SetActive(false); });
        Engine.Step(0.05f);

        // Taps alternate between the two cars. After each tap only car{n} is saved, with n as its
        // value: after the second tap car2 is 2 and car1 is 0, and carsettin.cams follows the
        // choice.
        foreach (var car in new[] { 1, 2, 1 })
        {
            Tap(chooser);
            Assert.Equal(car == 1, chooser.carileri.activeSelf);
            Assert.Equal(car == 2, chooser.carigeri.activeSelf);
            Assert.Equal(car, PlayerPrefs.GetInt("car" + car));
            Assert.Equal(0, PlayerPrefs.GetInt("car" + (3 - car)));
            Assert.Equal(car, carsettin.cams);
        }

        Engine.Step(0.05f);
        // Car 1 was chosen last, so the settings tap must show the wood car and hide the box.
        Tap(settings);
        Assert.True(settings.wood.activeSelf);
        Assert.False(settings.box.activeSelf);

        Tap(chooser);
        // The tap just before saved car 2. This fresh carxx starts with carigeri hidden, so
        // carigeri showing after the Step can only come from the saved choice.
        var restored = Add<carxx>(setup: s => s.carigeri.SetActive(false));
        Engine.Step(0.05f);
        Assert.True(restored.carigeri.activeSelf);
        Assert.False(restored.carileri.activeSelf);
        Assert.Equal(2, carxx.ssay);
        Tap(settings);
        Assert.True(settings.box.activeSelf);
    }

    [Fact]
    public void CarSelectorShowsTheSavedCar()
    {
        PlayerPrefs.SetInt("car2", 2);
        var level = Add<CarSelector>("merkez", audio: false);
        Engine.Step(0.05f);
        Assert.True(level.boxcar.activeSelf);
        Assert.False(level.woodcar.activeSelf);

        // The car2 key is removed before car1 is saved, so the second selector sees only car1.
        PlayerPrefs.DeleteKey("car2");
        PlayerPrefs.SetInt("car1", 1);
        level = Add<CarSelector>("merkez", audio: false);
        Engine.Step(0.05f);
        Assert.True(level.woodcar.activeSelf);
        Assert.False(level.boxcar.activeSelf);
    }

    [Fact]
    public void ColourTapOpensThePanelAndTheSecondRestoresTheMenu()
    {
        colorselect.ColorStep = 0;
        var colours = Add<colorselect>(setup: s => { SetAll(s, Menu, false); s.coller.SetActive(false); });

        // Taps cycle: the first opens the colour panel and hides the menu, the second closes it
        // and shows the menu, and the third opens it again.
        Tap(colours);
        Assert.True(colours.coller.activeSelf);
        Assert.True(AllShown(colours, Menu, false));
        Tap(colours);
        Assert.False(colours.coller.activeSelf);
        Assert.True(AllShown(colours, Menu, true));
        Tap(colours);
        Assert.True(colours.coller.activeSelf);
    }

    [Fact]
    public void EachColourKeepsOnlyItsOwnKey()
    {
        var colours = Add<colorselect>();
        for (var n = 1; n <= 13; n++)
        {
            // All thirteen keys are set before each call, so the call itself must clear the other
            // twelve; for n = 3 only "e" stays 1.
            foreach (var key in ColourKeys)
                PlayerPrefs.SetInt(key, 1);
            // Calls SelectColor1 to SelectColor13 by name. GetMethod finds only public methods,
            // and the null argument list fits methods with no parameters.
            typeof(colorselect).GetMethod("SelectColor" + n).Invoke(colours, null);
            for (var k = 0; k < 13; k++)
                Assert.Equal(k == n - 1 ? 1 : 0, PlayerPrefs.GetInt(ColourKeys[k]));
        }
    }

    [Fact]
    public void CarIsTintedWithTheSavedColourOrLeftAsItIs()
    {
        var own = new Color(0.1f, 0.2f, 0.3f, 1f);
        var plain = Add<colorcarselect>(audio: false, setup: s => s.gameObject.AddComponent<Renderer>().material.color = own);
        // "e" is saved after plain is added and before red is, and only red is expected to take
        // the saved colour, the same red that rekler.SelectRed paints.
        PlayerPrefs.SetInt("e", 1);
        var red = Add<colorcarselect>(audio: false, setup: s => s.gameObject.AddComponent<Renderer>());
        Engine.Step(0.05f);

        Assert.Equal(own, plain.renderer.material.color);
        Assert.Equal(new Color(0.918f, 0.224f, 0.314f, 1f), red.renderer.material.color);
    }

    [Fact]
    public void ReklerPaintsOneColourRestoresItAndLetsTheFirstFlagWin()
    {
        var car = Add<rekler>("carlarcsc", audio: false, setup: s => s.gameObject.AddComponent<Renderer>());
        car.SelectRed();
        Assert.Equal(new Color(0.918f, 0.224f, 0.314f, 1f), car.renderer.material.color);
        // Picking blue after red must clear RedSelected and set BlueSelected.
        car.SelectBlue();
        Assert.Equal((0, 1), (rekler.RedSelected, rekler.BlueSelected));

        // With "ı" saved, a new rekler picks green after a Step and clears the blue flag left by
        // the earlier picks.
        PlayerPrefs.SetInt("ı", 1);
        var restored = Add<rekler>("carlarcsc", audio: false, setup: s => s.gameObject.AddComponent<Renderer>());
        Engine.Step(0.05f);
        Assert.Equal((1, 0), (rekler.GreenSelected, rekler.BlueSelected));
        Assert.Equal(new Color(0.345f, 0.545f, 0.518f, 1f), restored.renderer.material.color);

        // With pink and white both flagged, the Step must paint pink and clear both white and
        // green, so pink wins over white.
        rekler.PinkSelected = rekler.WhiteSelected = 1;
        Engine.Step(0.05f);
        Assert.Equal(new Color(1f, 0.184f, 0.851f, 1f), restored.renderer.material.color);
        Assert.Equal((0, 0), (rekler.GreenSelected, rekler.WhiteSelected));
    }

    [Fact]
    public void ColourExitShowsTheColourCarThenRestoresTheMenu()
    {
        colorselect.ColorStep = 1;
        var exit = Add<colorexit>(setup: s => s.clorcar.SetActive(false));
        Engine.Step(0.05f);
        Assert.True(AllShown(exit, Menu, false));
        Assert.True(exit.clorcar.activeSelf);

        Tap(exit);
        // clorcar still shows after 0.15 s and is gone by 0.2 s, so the exit's delay lies between
        // the two; ColorStep must be back at 0.
        Run(0.15f);
        Assert.True(exit.clorcar.activeSelf);
        Run(0.05f);
        Assert.False(exit.clorcar.activeSelf);
        Assert.True(AllShown(exit, Menu, true));
        Assert.Equal(0, colorselect.ColorStep);
    }

    [Fact]
    public void CarSelectButtonHidesTheMenuAndPaintsTheCarWhite()
    {
        Add<colorselect>("carcolor");
        var car = Add<rekler>("carlarcsc", audio: false, setup: s => s.gameObject.AddComponent<Renderer>());
        // The car is painted pink first, so white after the tap is a change. "d", the last colour
        // key, is the one SelectColor13 keeps.
        car.SelectPink();
        var button = Add<CarSelectButton>();
        Engine.Step(0.05f);
        Assert.True(AllShown(button, Menu, false));

        Tap(button);
        Run(0.2f);
        Assert.Equal(1, PlayerPrefs.GetInt("d"));
        Assert.Equal(new Color(1f, 1f, 1f, 1f), car.renderer.material.color);
        Assert.Equal(1, rekler.WhiteSelected);
    }
}
