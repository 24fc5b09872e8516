/*
 * Checks the language scripts against the saved keys "leg1" to "leg3". Tapping a language control
 * keeps only its own key and loads "game" after a wait. The selection menu hides its panel once a
 * key is saved. Labels and the end screen show the sprite or panel for the saved key. Each test
 * builds scripts with Stage.Add, steps one 0.05 s frame so Start runs, then reads PlayerPrefs,
 * active flags or sprites.
 */
using System;
using UnityEngine;
using Xunit;

// Language choice and language labels.
public class LanguageTests : Stage
{
    [Theory]
    [InlineData(typeof(turkcedil), 1)]
    [InlineData(typeof(arapca), 2)]
    [InlineData(typeof(EnglishLanguageButton), 3)]
    public void LanguageTapStoresItsKeyDeletesTheOthersAndLoadsGameAfterWait(Type button, int language)
    {
        Add<diller>("Setting");
        var tapped = Add(button);
        // All three keys start at 9, so a 0 afterwards proves the tap cleared that key. The tapped
        // key must end at its own number: language 2 gives leg1=0, leg2=2 and leg3=0.
        for (var key = 1; key <= 3; key++)
            PlayerPrefs.SetInt("leg" + key, 9);
        Engine.Step(0.05f);

        // LoadsAfter requires the load at 0.15 s after the tap and not at 0.10 s.
        LoadsAfter(tapped, "game", 0.15f);
        for (var key = 1; key <= 3; key++)
            Assert.Equal(key == language ? language : 0, PlayerPrefs.GetInt("leg" + key));
    }

    [Fact]
    public void SelectionMenuHidesPanelOnlyWhenAChoiceIsSaved()
    {
        var fresh = Add<LanguageSelectionMenu>();
        Engine.Step(0.05f);
        // With no saved key, the panel stays visible after Start.
        Assert.True(fresh.SelectionPanel.activeSelf);

        // Saving leg3 before the second menu wakes makes its Start hide the panel and copy 3 into
        // sayy.
        PlayerPrefs.SetInt("leg3", 3);
        var saved = Add<LanguageSelectionMenu>();
        Engine.Step(0.05f);
        Assert.False(saved.SelectionPanel.activeSelf);
        Assert.Equal(3, saved.sayy);

        // Setting the loaded level to "-" lets the final check see only the load that SelectArabic
        // causes.
        Application.LoadLevel("-");
        // The keys change during the coroutine's first run, before any frame; the load waits for
        // Run.
        saved.StartCoroutine(saved.SelectArabic());
        Assert.Equal(2, PlayerPrefs.GetInt("leg2"));
        Assert.Equal(0, PlayerPrefs.GetInt("leg3"));
        Run(0.15f);
        Assert.Equal("game", Application.loadedLevelName);
    }

    [Theory]
    [InlineData(typeof(LanguageSelectionWithHint), 1)]
    [InlineData(typeof(ArabicSelectionButton), 2)]
    [InlineData(typeof(EnglishSelectionButton), 3)]
    public void SelectionButtonTapPicksItsLanguage(Type button, int language)
    {
        var tapped = Add(button);
        Engine.Step(0.05f);

        LoadsAfter(tapped, "game", 0.35f);
        Assert.Equal(language, PlayerPrefs.GetInt("leg" + language));
    }

    [Fact]
    public void HintHidesTenthOfASecondAfterStart()
    {
        var menu = Add<LanguageSelectionWithHint>();
        Run(0.1f);
        // Two 0.05 s frames leave renbevan active, and the third turns it off.
        Assert.True(menu.renbevan.activeSelf);
        Run(0.05f);
        Assert.False(menu.renbevan.activeSelf);
    }

    [Theory]
    [InlineData(typeof(LanguageIcon1))]
    [InlineData(typeof(LanguageIcon2))]
    [InlineData(typeof(dilksm))]
    [InlineData(typeof(LanguageIconHint))]
    public void LabelShowsSavedLanguageSprite(Type label)
    {
        // With no key saved, the label must leave the sprite set in setup untouched, so the same
        // instance is checked.
        var scene = new Sprite();
        var none = Add(label, setup: s => s.gameObject.AddComponent<SpriteRenderer>().sprite = scene);
        Engine.Step(0.05f);
        Assert.Same(scene, none.GetComponent<SpriteRenderer>().sprite);

        foreach (var (key, sprite) in new[] { (1, "turk"), (2, "arap1"), (3, "EnglishSprite") })
        {
            // DeleteAll before each key leaves exactly one key saved; for example, leg2=2 must
            // show the field named arap1.
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("leg" + key, key);
            var shown = Add(label, setup: s => s.gameObject.AddComponent<SpriteRenderer>());
            Engine.Step(0.05f);
            Assert.Same(Get(shown, sprite), shown.GetComponent<SpriteRenderer>().sprite);
        }
    }

    [Fact]
    public void HintLabelHidesGaugeAtHalfASecond()
    {
        var hint = Add<LanguageIconHint>(setup: s => s.gameObject.AddComponent<SpriteRenderer>());
        // Nine 0.05 s frames keep ggosterge active, and the tenth, at 0.5 s, hides it.
        Run(0.45f);
        Assert.True(hint.ggosterge.activeSelf);
        Run(0.05f);
        Assert.False(hint.ggosterge.activeSelf);
    }

    [Fact]
    public void EndScreenShowsOnlySavedLanguagePanel()
    {
        PlayerPrefs.SetInt("leg2", 2);
        // Field objects are created active, so arap and carkapa being off right after Add means
        // waking turned them off. kapatmen is switched off in setup, so its being on shows that
        // waking turned it on. The saved panel appears only after the first frame.
        var end = Add<oyun_sonu>(setup: s => s.kapatmen.SetActive(false));
        Assert.False(end.arap.activeSelf);
        Assert.False(end.carkapa.activeSelf);
        Assert.True(end.kapatmen.activeSelf);
        Engine.Step(0.05f);
        Assert.True(end.arap.activeSelf);
        Assert.False(end.TurkeyPanel.activeSelf);
        Assert.False(end.EnglandPanel.activeSelf);
    }
}
