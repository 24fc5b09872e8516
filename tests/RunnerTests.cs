/*
 * Checks CameraControl easing toward a target, and PlayerController's runner loop. The constructor
 * puts a camera tagged MainCamera at z -10 for each test, and the runner tests move it with the
 * player so that being in or out of view decides between scoring and restarting. Restarts are
 * counted by splitting Output on "LoadLevel runner": a length of 2 means only the test's own load,
 * and 3 means one restart.
 */
using UnityEngine;
using Xunit;

// The camera and the runner.
public class RunnerTests : Stage
{
    readonly Camera view;

    public RunnerTests()
    {
        view = new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
        view.transform.position = new Vector3(0, 0, -10);
    }

    [Fact]
    public void CameraEasesTowardCentringTheTarget()
    {
        var target = new GameObject("player").transform;
        target.position = new Vector3(4, 2, 0);
        // The script's object is named Main Camera and gets its own Camera right after being
        // added.
        var follow = Add<CameraControl>("Main Camera", audio: false, setup: s => s.target = target);
        follow.gameObject.AddComponent<Camera>();

        Engine.Step(0.05f);
        var first = follow.transform.position;
        // One frame moves the camera partway, strictly between its start and the target on both x
        // and y.
        Assert.True(first.x > 0 && first.x < 4 && first.y > 0 && first.y < 2);
        Run(3);
        // After 3 s it sits on the target to two decimal places, while z stays 0.
        Assert.Equal(4, follow.transform.position.x, 2);
        Assert.Equal(2, follow.transform.position.y, 2);
        Assert.Equal(0, follow.transform.position.z);

        // With no target, the camera stays put even though the old target moves.
        follow.target = null;
        target.position = new Vector3(9, 9, 0);
        Run(1);
        Assert.Equal(4, follow.transform.position.x, 2);
    }

    [Fact]
    public void RunnerWaitsForAKeyPushesScoresAndRestartsOutOfView()
    {
        Application.LoadLevel("runner");
        var player = Add<PlayerController>(audio: false, setup: s =>
        {
            s.gameObject.AddComponent<Rigidbody>();
            s.scoreLabel.text = "0";
        });
        Engine.Step(0.05f);
        // Time stays frozen at 0 until a key is pressed.
        Assert.Equal(0, Time.timeScale);

        Engine.PressKey("space");
        Engine.Step(0.05f);
        Assert.Equal(1, Time.timeScale);
        // The push is (275, 200, 0) times 0.02, and a second space resets an altered velocity to
        // the same push.
        var push = new Vector3(275, 200, 0) * 0.02f;
        Assert.Equal(push, player.rigidbody.velocity);
        player.rigidbody.velocity = new Vector3(-3, 7, 1);
        Engine.PressKey("space");
        Engine.Step(0.05f);
        Assert.Equal(push, player.rigidbody.velocity);

        player.transform.position = new Vector3(25, 0, 0);
        view.transform.position = new Vector3(25, 0, -10);
        Engine.Step(0.05f);
        // At x 25, with the camera alongside, the label reads 2 and no restart is logged.
        Assert.Equal("2", player.scoreLabel.text);
        Assert.Equal(2, Output.Split("LoadLevel runner").Length);

        player.transform.position = new Vector3(60, 0, 0);
        Engine.Step(0.05f);
        // At x 60 the player is out of view, so time freezes and the level reloads once.
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(3, Output.Split("LoadLevel runner").Length);
    }

    [Fact]
    public void AnyTriggerRestartsTheRunner()
    {
        Application.LoadLevel("runner");
        var player = Add<PlayerController>(audio: false, setup: s => s.scoreLabel.text = "0");
        Engine.Step(0.05f);
        // Time is set to 1 directly instead of by a key press. Then a trigger with any tag, even
        // Untagged, freezes it and reloads.
        Time.timeScale = 1;

        Enter(player, "Untagged", threeD: true);
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(3, Output.Split("LoadLevel runner").Length);
    }
}
