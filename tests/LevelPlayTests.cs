/*
 * Plays a level with the car from Stage.Car and a CarSelector named "merkez". Birds that reach
 * "yol" cost lives, and the fifth loss or a ghost contact stops the car and shows endgame. Tapping
 * the bird pickup gives a life back, and the finish sets a level of 5 minus the escapes. Lives are
 * read straight from static fields such as healtlar.helt and kusss1.sonkus. CarStopped checks the
 * car's two control scripts and its AudioSource together.
 */
using UnityEngine;
using Xunit;

// Lives, the bird pickup and the finish, on a level joined as the game joins it.
public class LevelPlayTests : Stage
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own car and merkez.
    /// </summary>
    readonly GameObject car;
    readonly CarSelector merkez;

    public LevelPlayTests()
    {
        car = Car();
        merkez = Add<CarSelector>("merkez", audio: false);
    }

    /// <summary>
    /// This is true only when all three are disabled; if any one is still enabled, the car counts
    /// as running.
    /// </summary>
    bool CarStopped() =>
        !car.GetComponent<MobileControl>().enabled && !car.GetComponent<SimpleControlVehicle>().enabled
        && !car.GetComponent<AudioSource>().enabled;

    [Fact]
    public void BirdsReachingTheRoadCostLivesAndTheFifthEndsTheGame()
    {
        // endgame is switched off first, so only a later loss can turn it on.
        merkez.endgame.SetActive(false);
        var health = Add<healtlar>(setup: s => s.gameObject.AddComponent<SpriteRenderer>());
        Engine.Step(0.05f);
        var bird = Add<kuslar>(audio: false);
        // A "kus" contact leaves the bird in place. Assert.True on the object uses Unity's
        // implicit bool, which becomes false once the object is destroyed.
        Enter(bird, "kus");
        Assert.True(bird.gameObject);

        Enter(bird, "yol");
        Assert.False(bird.gameObject);
        Engine.Step(0.05f);
        // One escape takes lives from 5 to 4. The same count shows in kusss1.sonkus, and the
        // sprite becomes HealthSprite4.
        Assert.Equal(4, healtlar.helt);
        Assert.Equal(4, kusss1.sonkus);
        Assert.Same(health.HealthSprite4, health.GetComponent<SpriteRenderer>().sprite);
        Assert.False(merkez.endgame.activeSelf);
        Assert.False(CarStopped());

        // Four more escapes take lives from 4 to 0. After one frame, Objeler hides, endgame shows
        // and the car stops.
        for (var i = 0; i < 4; i++)
            Enter(Add<kuslar>(audio: false), "yol");
        Engine.Step(0.05f);
        Assert.False(merkez.Objeler.activeSelf);
        Assert.True(merkez.endgame.activeSelf);
        Assert.True(CarStopped());
    }

    [Fact]
    public void GhostSpawnsForBirdsAndEndsTheGameOnContact()
    {
        merkez.endgame.SetActive(false);
        var ghost = Add<hayalet>(audio: false);
        Engine.Step(0.05f);

        // A "kus" contact spawns a projectile clone, and "temas" shows endgame at once.
        Enter(ghost, "kus");
        Assert.NotNull(GameObject.Find("projectile(Clone)"));
        Enter(ghost, "temas");
        Assert.True(merkez.endgame.activeSelf);
        // The car's controls are still on 0.15 s after contact and off by 0.2 s.
        Run(0.15f);
        Assert.True(car.GetComponent<MobileControl>().enabled);
        Run(0.05f);
        Assert.False(car.GetComponent<MobileControl>().enabled);
        Assert.False(car.GetComponent<SimpleControlVehicle>().enabled);
    }

    [Fact]
    public void BirdTapGivesALifeBackFiresAndHidesKapatLater()
    {
        var hider = Add<kapatt>(audio: false);
        var shooter = Add<anakus>("anakus", audio: false);
        // The pickup gets a Collider2D so the test can watch it being disabled and re-enabled.
        // goster starts off.
        var pickup = Add<kusss1>(setup: s => { s.gameObject.AddComponent<Collider2D>(); s.goster.SetActive(false); });
        // sezais is set to 7, so reading 0 after the tap shows that the tap clears it.
        PlayerPrefs.SetInt("sezais", 7);
        Enter(Add<kuslar>(audio: false), "yol");
        Engine.Step(0.05f);
        Assert.Equal(4, healtlar.helt);

        // With one life lost, the tap raises lives from 4 to 5, clears EscapeCount, hides
        // SmallIcon and goster, fires a projectile at (0, 0, 10) and disables the collider.
        Tap(pickup);
        Assert.Equal(0, PlayerPrefs.GetInt("sezais"));
        Assert.Equal(0, CarSelector.EscapeCount);
        Assert.Equal(5, healtlar.helt);
        Assert.False(pickup.SmallIcon.activeSelf);
        Assert.False(pickup.goster.activeSelf);
        var shot = GameObject.Find("projectile(Clone)").GetComponent<Rigidbody>();
        Assert.Equal(new Vector3(0, 0, 10), shot.velocity);
        Assert.False(pickup.collider2D.enabled);

        // The collider stays off and kapat stays on through 0.35 s. Both flip by 0.45 s, and kusd
        // is on one frame later.
        Run(0.35f);
        Assert.False(pickup.collider2D.enabled);
        Assert.True(hider.kapat.activeSelf);
        Run(0.1f);
        Assert.True(pickup.collider2D.enabled);
        Assert.False(hider.kapat.activeSelf);
        Engine.Step(0.05f);
        Assert.True(pickup.kusd.activeSelf);
    }

    [Fact]
    public void BirdTapAtFullLivesOnlyShowsGoster()
    {
        // No life is lost here, so the tap leaves helt at 5, fires nothing and only shows goster.
        Add<anakus>("anakus", audio: false);
        var pickup = Add<kusss1>(setup: s => { s.gameObject.AddComponent<Collider2D>(); s.goster.SetActive(false); });
        Engine.Step(0.05f);

        Tap(pickup);
        Assert.True(pickup.goster.activeSelf);
        Assert.True(pickup.SmallIcon.activeSelf);
        Assert.Null(GameObject.Find("projectile(Clone)"));
        Assert.Equal(5, healtlar.helt);
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    public void FinishGivesStarsForEscapesAndStopsTheCar(int escapes)
    {
        // These levels are static fields, so they are zeroed first to make each case start from 0.
        trdill.level = arapdill1.level = endill1.level = 0;
        merkez.nextgame.SetActive(false);
        merkez.nextt.SetActive(false);
        var finish = Add<sonan>(audio: false);
        var labels = new MonoBehaviour[]
        {
            Add<trdill>(setup: s => s.gameObject.AddComponent<SpriteRenderer>()),
            Add<arapdill1>(setup: s => s.gameObject.AddComponent<SpriteRenderer>()),
            Add<endill1>(setup: s => s.gameObject.AddComponent<SpriteRenderer>()),
        };
        Assert.False(finish.open.activeSelf);
        for (var i = 0; i < escapes; i++)
            Enter(Add<kuslar>(audio: false), "yol");
        Engine.Step(0.05f);

        // A "kus" contact does not open the finish; only "car" does.
        Enter(finish, "kus");
        Assert.False(finish.open.activeSelf);
        Enter(finish, "car");
        Assert.True(finish.open.activeSelf);
        Assert.False(finish.Barrier1.activeSelf || finish.Barrier6.activeSelf);
        // Each escape lowers the level by one: 2 escapes give level 3 on all three labels. nextt
        // shows only when no bird escaped.
        Assert.Equal(5 - escapes, trdill.level);
        Assert.Equal(5 - escapes, arapdill1.level);
        Assert.Equal(5 - escapes, endill1.level);
        Assert.True(merkez.nextgame.activeSelf);
        Assert.Equal(escapes == 0, merkez.nextt.activeSelf);
        Assert.False(merkez.Objeler.activeSelf);
        Assert.True(CarStopped());

        // After a frame, each label shows the field named Level<n>Sprite (3 escapes give
        // Level2Sprite). Its restart object shows only when a bird escaped.
        Engine.Step(0.05f);
        foreach (var label in labels)
        {
            Assert.Same(Get(label, "Level" + (5 - escapes) + "Sprite"), label.GetComponent<SpriteRenderer>().sprite);
            Assert.Equal(escapes != 0, Shown(label, "restart").activeSelf);
        }
    }
}
