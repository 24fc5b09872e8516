using UnityEngine;
using Xunit;

// Ads through the ad SDK's stand-in.
public class AdTests : Stage
{
    [Fact]
    public void BannerStartsASessionOnItsObjectAndShowsATopBanner()
    {
        Add<banner>("AdBanner", audio: false);

        // The object's name must match the listener the script names, or Find gets nothing and the
        // two answered lines never appear.
        Assert.Contains("RevMob stand-in session for AdBanner", Output);
        Assert.Contains("[RevMob Sample App - javascript] Session Started", Output);
        Assert.Contains("RevMob shows banner TOP (1700, 0, 500, 100)", Output);
        Assert.Contains("[RevMob Sample App - JavaScript] Ad displayed", Output);
    }

    [Fact]
    public void ReklamShowsAFullscreenAd()
    {
        Add<reklam>("Ad", audio: false);

        Assert.Contains("RevMob shows fullscreen", Output);
        Assert.Contains("Ad displayed", Output);
    }

    [Fact]
    public void SampleButtonsWorkOnlyAfterTheSessionStarts()
    {
        Add<RevMobSampleAppJavaScript>("GameObject", audio: false);
        // A click counts for the next Step's OnGUI only, so each button needs its own frame. The
        // first click, made before any session, must write nothing.
        Engine.ClickButton("Show Fullscreen");
        Engine.Step(0.05f);
        Assert.DoesNotContain("RevMob", Output);

        Engine.ClickButton("Start Session");
        Engine.Step(0.05f);
        Assert.Contains("Session Started", Output);
        Assert.Contains("RevMob testing mode WITH_ADS", Output);

        foreach (var button in new[] { "Show Fullscreen", "Show Banner", "Remove Banner", "Show Popup", "Open Link" })
        {
            Engine.ClickButton(button);
            Engine.Step(0.05f);
        }
        foreach (var line in new[] { "shows fullscreen", "shows banner", "removes banner", "shows popup", "opens link" })
            Assert.Contains("RevMob " + line, Output);
    }
}
