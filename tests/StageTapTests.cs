/*
 * Checks three scripts that count taps from 1 to 10 in keys key+n. Tap n shows the field
 * Sprite(10-n), and every tap after the tenth shows menulerr. A new copy reads the saved key at
 * Start to pick its sprite: key+10 gives Sprite0, and key+4 gives Sprite6.
 */
using System;
using UnityEngine;
using Xunit;

// Objects that step through ten stages on taps.
public class StageTapTests : Stage
{
    [Theory]
    [InlineData(typeof(BirdController), "set", "kuss")]
    [InlineData(typeof(helikopter), "t", "heplikopter")]
    [InlineData(typeof(kapak12), "et", "kapak1")]
    public void TapsStepThroughTenStagesThenShowTheMenuAndStartRestoresTheStage(Type type, string key, string shown)
    {
        MonoBehaviour Make() => Add(type, audio: false, setup: s => s.gameObject.AddComponent<SpriteRenderer>());
        Sprite ShownSprite(MonoBehaviour s) => s.GetComponent<SpriteRenderer>().sprite;
        var stages = Make();
        var menu = Shown(stages, "menulerr");
        Engine.Step(0.05f);

        for (var n = 1; n <= 10; n++)
        {
            // The shown object is turned off before each tap, so the first nine taps are seen
            // turning it back on.
            Shown(stages, shown).SetActive(false);
            Tap(stages);
            Assert.Same(Get(stages, "Sprite" + (10 - n)), ShownSprite(stages));
            Assert.Equal(n, PlayerPrefs.GetInt(key + n));
            // Each tap clears the previous count's key, so only the latest count stays saved.
            Assert.Equal(0, PlayerPrefs.GetInt(key + (n - 1)));
            if (n < 10)
                Assert.True(Shown(stages, shown).activeSelf);
        }
        for (var tap = 11; tap <= 20; tap++)
        {
            menu.SetActive(false);
            Tap(stages);
            Assert.True(menu.activeSelf, "tap " + tap);
        }

        var restored = Make();
        Engine.Step(0.05f);
        Assert.Same(Get(restored, "Sprite0"), ShownSprite(restored));
        // Removing key+10 and saving key+4 makes the next copy resume at count 4, so its tap
        // writes key+5.
        PlayerPrefs.DeleteKey(key + 10);
        PlayerPrefs.SetInt(key + 4, 4);
        restored = Make();
        Engine.Step(0.05f);
        Assert.Same(Get(restored, "Sprite6"), ShownSprite(restored));
        Tap(restored);
        Assert.Equal(5, PlayerPrefs.GetInt(key + 5));
    }
}
