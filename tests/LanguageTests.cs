using UnityEngine;
using Xunit;

public class LanguageTests : Stage
{
    [Fact]
    public void TurkishTapStoresLeg1AndLoadsGameAfterWait()
    {
        Add<diller>("Setting");
        var button = Add<turkcedil>();
        PlayerPrefs.SetInt("leg2", 2);
        PlayerPrefs.SetInt("leg3", 3);
        Engine.Step(0.05f);

        Tap(button);
        Assert.Equal(1, PlayerPrefs.GetInt("leg1"));
        Assert.Equal(0, PlayerPrefs.GetInt("leg2"));
        Assert.Equal(0, PlayerPrefs.GetInt("leg3"));
        Run(0.1f);
        Assert.Equal("", Application.loadedLevelName);
        Run(0.05f);
        Assert.Equal("game", Application.loadedLevelName);
    }
}
