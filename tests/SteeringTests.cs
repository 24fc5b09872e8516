/*
 * Checks two toggles that store the tilt choice in seton1 and seton2. sensorcar flips the car's
 * MobileControl.tiltSteering and its sprite. acceler flips its GUITexture between OnTexture and
 * OffTexture, starting from the static ClickState. Turning on writes 1 to seton1, turning off
 * writes 2 to seton2 and clears seton1, and a new copy reads the saved state back.
 */
using UnityEngine;
using Xunit;

// The tilt steering toggles.
public class SteeringTests : Stage
{
    [Fact]
    public void SensorTapsToggleTiltSteeringAndTheChoiceComesBack()
    {
        var control = Car().GetComponent<MobileControl>();
        sensorcar Sensor() => Add<sensorcar>(setup: s =>
        {
            // Every sensor shares one control, so later copies read and change the same
            // tiltSteering.
            s.vehicleScrip = control;
            s.on = new Sprite();
            s.off = new Sprite();
            s.gameObject.AddComponent<SpriteRenderer>();
        });
        var sensor = Sensor();
        Engine.Step(0.05f);

        Tap(sensor);
        Engine.Step(0.05f);
        Assert.True(control.tiltSteering);
        Assert.Same(sensor.on, sensor.GetComponent<SpriteRenderer>().sprite);
        Assert.Equal(1, PlayerPrefs.GetInt("seton1"));
        // Turning on hides both onn and offf; turning off shows both.
        Assert.False(sensor.onn.activeSelf || sensor.offf.activeSelf);

        Tap(sensor);
        Engine.Step(0.05f);
        Assert.False(control.tiltSteering);
        Assert.Same(sensor.off, sensor.GetComponent<SpriteRenderer>().sprite);
        Assert.Equal(2, PlayerPrefs.GetInt("seton2"));
        Assert.Equal(0, PlayerPrefs.GetInt("seton1"));
        Assert.True(sensor.onn.activeSelf && sensor.offf.activeSelf);

        var restored = Sensor();
        Engine.Step(0.05f);
        Assert.Same(restored.off, restored.GetComponent<SpriteRenderer>().sprite);

        // The restored copy starts off, so its first tap turns steering on and clears seton2.
        Tap(restored);
        Assert.True(control.tiltSteering);
        Assert.Equal(0, PlayerPrefs.GetInt("seton2"));
        var again = Sensor();
        Engine.Step(0.05f);
        Assert.Same(again.on, again.GetComponent<SpriteRenderer>().sprite);
    }

    [Fact]
    public void AccelerTapsToggleItsTextureAndTheChoiceComesBack()
    {
        // ClickState is static, so it is zeroed before any button is added.
        acceler.ClickState = 0;
        acceler Button() => Add<acceler>(audio: false, setup: s => s.gameObject.AddComponent<GUITexture>());
        var button = Button();
        Engine.Step(0.05f);

        Tap(button);
        Engine.Step(0.05f);
        Assert.Same(button.OnTexture, button.guiTexture.texture);
        Assert.Equal(1, PlayerPrefs.GetInt("seton1"));

        Tap(button);
        Engine.Step(0.05f);
        Assert.Same(button.OffTexture, button.guiTexture.texture);
        Assert.Equal(2, PlayerPrefs.GetInt("seton2"));
        Assert.Equal(0, PlayerPrefs.GetInt("seton1"));

        // A new button reads seton2 at Start and shows OffTexture.
        var restored = Button();
        Engine.Step(0.05f);
        Assert.Same(restored.OffTexture, restored.guiTexture.texture);
    }
}
