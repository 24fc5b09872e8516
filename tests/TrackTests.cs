/*
 * Tests for track objects driven through the Stage base class: triggers entered by tag, taps, and
 * simulated time advanced with Engine.Step and Run. Each test checks a result after a known amount
 * of elapsed time, so the boundaries in the asserts show when an effect starts and ends. The
 * static bomba.JumpForce is shared across tests, so the tests that change it set it back to 700.
 */
using UnityEngine;
using Xunit;

// Track events, flight and timed objects.
public class TrackTests : Stage
{
    [Fact]
    public void DistanceSignsShowTheirSprites()
    {
        // The SpriteRenderer is added in setup so the sign has a renderer whose sprite can be
        // checked after each tag enters.
        var sign = Add<mesafe>("yolgoster", audio: false, setup: s => s.gameObject.AddComponent<SpriteRenderer>());
        var car = Car().GetComponent<bomba>();
        // Each tag from mesafe1 to mesafe5 is paired with the sprite the sign should show, SpriteA
        // to SpriteE in order.
        foreach (var (tag, sprite) in new[] { ("mesafe1", sign.SpriteA), ("mesafe2", sign.SpriteB), ("mesafe3", sign.SpriteC), ("mesafe4", sign.SpriteD), ("mesafe5", sign.SpriteE) })
        {
            Enter(car, tag);
            Assert.Same(sprite, sign.GetComponent<SpriteRenderer>().sprite);
        }
    }

    [Fact]
    public void CarJumpsOnItsFirstBombOnly()
    {
        bomba.JumpForce = 700;
        var car = Car().GetComponent<bomba>();
        Enter(car, "bomba");
        // The expected y velocity is the force times 0.02: 700 × 0.02 = 14.
        Assert.Equal(700 * 0.02f, car.rigidbody2D.velocity.y, 3);
        Enter(car, "bomba");
        // The second bomb leaves the velocity at 14, which shows that only the first bomb applies
        // the jump.
        Assert.Equal(700 * 0.02f, car.rigidbody2D.velocity.y, 3);
    }

    [Fact]
    public void TimePickupIsTakenAndSlowsTheGameForOneScaledSecond()
    {
        var car = Car().GetComponent<bomba>();
        Engine.Step(0.05f);
        var pickup = Enter(car, "time");
        Assert.Equal(0.5f, Time.timeScale);
        Engine.Step(0.05f);
        // A destroyed Unity object converts to false, so this checks that the pickup was removed.
        Assert.False(pickup);

        // With a time scale of 0.5, about two real seconds make one scaled second. The scale is
        // still 0.5 at 2.0 s elapsed and is back to 1 at 2.1 s.
        Run(1.9f);
        Assert.Equal(0.5f, Time.timeScale);
        Run(0.1f);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void BoostLaunchesTheCarHigherSpawnsAndRemovesItself()
    {
        bomba.JumpForce = 700;
        var car = Car();
        var boost = Add<BoostTrigger>(audio: false);
        Engine.Step(0.05f);

        Enter(boost, "kus");
        Engine.Step(0.05f);
        // A "kus" tag does not trigger the boost, so the car stays at rest.
        Assert.Equal(0, car.GetComponent<Rigidbody2D>().velocity.y);

        Enter(boost, "car");
        Engine.Step(0.05f);
        // A "car" entering raises the shared force from 700 to 760. The expected velocity is 760 ×
        // 0.02 = 15.2.
        Assert.Equal(760, bomba.JumpForce);
        Assert.Equal(760 * 0.02f, car.GetComponent<Rigidbody2D>().velocity.y, 3);
        Assert.True(boost.gameObject);
        Run(0.15f);
        // The boost removes itself within 0.15 s and leaves a spawned "projectile(Clone)" behind.
        Assert.False(boost.gameObject);
        Assert.NotNull(GameObject.Find("projectile(Clone)"));
        // Resets the static force so that later tests start from 700.
        bomba.JumpForce = 700;
    }

    [Fact]
    public void BoostFiresWhenTwoCarCollidersEnterInOneFrame()
    {
        var car = Car();
        var boost = Add<BoostTrigger>(audio: false);
        Engine.Step(0.05f);
        Enter(boost, "car");
        Enter(boost, "car");
        Engine.Step(0.05f);
        // Two entries in one frame must still launch the car; the test checks only that some
        // upward velocity results.
        Assert.True(car.GetComponent<Rigidbody2D>().velocity.y > 0);
        bomba.JumpForce = 700;
    }

    [Fact]
    public void GateHidesItsWallsForTheCarOnly()
    {
        var gate = Add<oyunengel>(audio: false);
        Enter(gate, "kus");
        Assert.True(gate.duvars.activeSelf);
        Enter(gate, "car");
        Assert.False(gate.duvars.activeSelf);
    }

    [Fact]
    public void PickupStartsThePlaneWhichClimbsForAboutOnePointFourSeconds()
    {
        var car = Car();
        car.AddComponent<PlaneController>();
        var pickup = Add<teklike>(audio: false);
        Engine.Step(0.05f);

        Enter(pickup, "car");
        Assert.False(pickup.gameObject);
        Engine.Step(0.05f);
        // The first step gives 30 × 0.02 = 0.6. At 1.35 s the velocity is still rising, and it
        // stays constant after about 1.5 s.
        Assert.Equal(30 * 0.02f, car.GetComponent<Rigidbody2D>().velocity.y, 3);
        Run(1.3f);
        var climbing = car.GetComponent<Rigidbody2D>().velocity.y;
        Run(0.15f);
        Assert.True(car.GetComponent<Rigidbody2D>().velocity.y > climbing);
        var top = car.GetComponent<Rigidbody2D>().velocity.y;
        Run(1);
        Assert.Equal(top, car.GetComponent<Rigidbody2D>().velocity.y);
    }

    [Fact]
    public void FlightStartedSoonAfterTheLastRunsItsFullTime()
    {
        var plane = Add<PlaneController>(audio: false, setup: s => s.gameObject.AddComponent<Rigidbody2D>());
        Engine.Step(0.05f);
        plane.kusmodu();
        Run(1.5f);
        // The second call comes 1.5 s after the first. The velocity is still rising 1.2 s after
        // it, so the new flight runs its own full time.
        plane.kusmodu();
        Run(1.2f);
        var late = plane.rigidbody2D.velocity;
        Run(0.05f);
        Assert.True(plane.rigidbody2D.velocity.y > late.y);
    }

    [Fact]
    public void BoostFlightPushesUpAndRightForAboutOnePointNineSeconds()
    {
        var plane = Add<PlaneBoostController>(audio: false, setup: s => s.gameObject.AddComponent<Rigidbody2D>());
        Engine.Step(0.05f);
        plane.kusmodu();
        Engine.Step(0.05f);
        // The boost flight pushes on both axes: 27 × 0.02 = 0.54 to the right and 30 × 0.02 = 0.6
        // upward.
        Assert.Equal(new Vector2(27 * 0.02f, 30 * 0.02f), plane.rigidbody2D.velocity);
        Run(1.75f);
        var climbing = plane.rigidbody2D.velocity;
        Run(0.2f);
        Assert.True(plane.rigidbody2D.velocity.x > climbing.x);
        var top = plane.rigidbody2D.velocity;
        Run(1);
        Assert.Equal(top, plane.rigidbody2D.velocity);
        plane.kusmodu();
        Run(1.7f);
        var late = plane.rigidbody2D.velocity;
        Run(0.05f);
        Assert.True(plane.rigidbody2D.velocity.x > late.x);
    }

    [Fact]
    public void TimedObjectsGoAtTheirTime()
    {
        var shortLived = Add<SelfDestruct>(audio: false);
        var ghost = Add<hayaletler>(audio: false);
        var hider = Add<kapatlan>(audio: false);
        Engine.Step(0.05f);
        // At 0.5 s elapsed the kapat object is still active, and by 0.55 s it is hidden.
        // SelfDestruct goes between 0.8 and 0.85 s, and the ghost between 4.95 and 5.05 s.
        Run(0.45f);
        Assert.True(hider.kapat.activeSelf);
        Run(0.05f);
        Assert.False(hider.kapat.activeSelf);
        Run(0.25f);
        Assert.True(shortLived.gameObject);
        Run(0.05f);
        Assert.False(shortLived.gameObject);
        Run(4.1f);
        Assert.True(ghost.gameObject);
        Run(0.1f);
        Assert.False(ghost.gameObject);
    }

    [Fact]
    public void HelicopterTapShowsItThenEnablesArrowsThenGoesIdle()
    {
        // Both arrow colliders start disabled so the test can see the helicopter enable them.
        var arrows = new[] { new GameObject("L_Arrow").AddComponent<Collider2D>(), new GameObject("R_Arrow").AddComponent<Collider2D>() };
        foreach (var arrow in arrows)
            arrow.enabled = false;
        var copter = Add<hpkopter>(audio: false);
        Engine.Step(0.05f);
        Assert.False(copter.kopterd.activeSelf);

        Tap(copter);
        Assert.True(copter.kopterd.activeSelf);
        Assert.False(copter.kopterend.activeSelf);
        Run(1.95f);
        Assert.False(arrows[0].enabled);
        Run(0.05f);
        // The arrows are enabled about 2 s after the tap.
        Assert.True(arrows[0].enabled && arrows[1].enabled);
        Run(1.95f);
        Assert.False(copter.kopterend.activeSelf);
        Run(0.05f);
        // About 4 s after the tap, kopterend is shown and kopterd is hidden.
        Assert.True(copter.kopterend.activeSelf);
        Assert.False(copter.kopterd.activeSelf);
    }

    [Fact]
    public void HintShowsAfterTheTapForHalfASecond()
    {
        var hint = Add<sonlar>();
        Engine.Step(0.05f);
        Tap(hint);
        Run(0.15f);
        // The hint appears between 0.15 and 0.2 s after the tap and is hidden again between 0.65
        // and 0.7 s.
        Assert.False(hint.HintObject.activeSelf);
        Run(0.05f);
        Assert.True(hint.HintObject.activeSelf);
        Run(0.45f);
        Assert.True(hint.HintObject.activeSelf);
        Run(0.05f);
        Assert.False(hint.HintObject.activeSelf);
    }

    [Fact]
    public void ResetButtonSquashesForAMoment()
    {
        var button = Add<resbutton>();
        Tap(button);
        // The squashed scale is 0.75 of the resting (0.8, 4, 0) on both x and y. The resting scale
        // is restored between 0.15 and 0.2 s.
        Assert.Equal(new Vector3(0.6f, 3, 0), button.transform.localScale);
        Run(0.15f);
        Assert.Equal(new Vector3(0.6f, 3, 0), button.transform.localScale);
        Run(0.05f);
        Assert.Equal(new Vector3(0.8f, 4, 0), button.transform.localScale);
    }
}
