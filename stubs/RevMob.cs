// Stand-in for the ad service's SDK (RevMob), which can't be had: no ad is fetched or shown. A
// session plays the device's SDK: it writes a line for each ad it would show or remove, and sends
// the listener messages (SessionIsStarted, AdDisplayed) to the object named at its start.
using System.Collections.Generic;
using UnityEngine;

public class RevMob
{
    public enum Test { WITH_ADS }

    public enum Position { TOP }

    readonly string listener;

    RevMob(string listener) => this.listener = listener;

    public static RevMob Start(Dictionary<string, string> appIds, string gameObjectName)
    {
        var session = new RevMob(gameObjectName);
        session.Send("SessionIsStarted", null);
        return session;
    }

    internal void Send(string message, object value) => GameObject.Find(listener)?.SendMessage(message, value);

    public void PrintEnvironmentInformation() => Debug.Log("RevMob stand-in session for " + listener);
    public bool IsDevice() => true;
    public void SetTestingMode(Test mode) => Debug.Log("RevMob testing mode " + mode);
    public RevMobFullscreen CreateFullscreen() => new RevMobFullscreen(this, "fullscreen");
    public RevMobPopup CreatePopup() => new RevMobPopup(this, "popup");
    public RevMobLink CreateLink() => new RevMobLink();

    public RevMobBanner CreateBanner(Position position, int x, int y, int width, int height) =>
        new RevMobBanner(this, $"banner {position} ({x}, {y}, {width}, {height})");

    public void ShowBanner() => new RevMobBanner(this, "banner").Show();
    public void HideBanner() => Debug.Log("RevMob removes banner");
}

public class RevMobAd
{
    readonly RevMob session;
    readonly string kind;

    internal RevMobAd(RevMob session, string kind) { this.session = session; this.kind = kind; }

    public void Show()
    {
        Debug.Log("RevMob shows " + kind);
        session.Send("AdDisplayed", kind);
    }
}

public class RevMobFullscreen : RevMobAd { internal RevMobFullscreen(RevMob s, string kind) : base(s, kind) { } }

public class RevMobBanner : RevMobAd { internal RevMobBanner(RevMob s, string kind) : base(s, kind) { } }

public class RevMobPopup : RevMobAd { internal RevMobPopup(RevMob s, string kind) : base(s, kind) { } }

public class RevMobLink
{
    public void Open() => Debug.Log("RevMob opens link");
}
