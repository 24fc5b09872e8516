// The start: plays the engine's part for one level, as there is no engine. It builds the level's
// objects from the game's own scripts, named and joined as the scripts look them up, lets N birds
// reach the road and, unless that ended the level, drives the car to the finish.
using System;
using UnityEngine;

var birds = args.Length > 0 ? int.Parse(args[0]) : 1;
if (birds < 0 || birds > 5)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- [birds, 0 to 5]");
    return 1;
}

Engine.Reset();

GameObject Hidden(string name)
{
    var o = new GameObject(name);
    o.SetActive(false);
    return o;
}

// The script's fields are joined before it wakes, as the engine loads a scene.
T Script<T>(string name, Action<T> join) where T : MonoBehaviour, new()
{
    var owner = Hidden(name);
    var script = owner.AddComponent<T>();
    join(script);
    owner.SetActive(true);
    return script;
}

var car = new GameObject("RedCar") { tag = "car" };
car.AddComponent<bomba>();
car.AddComponent<MobileControl>();
car.AddComponent<SimpleControlVehicle>();
car.AddComponent<AudioSource>();
car.AddComponent<Rigidbody2D>();
var carCollider = car.AddComponent<Collider2D>();

var level = Script<CarSelector>("merkez", s =>
{
    s.nextgame = Hidden("nextgame");
    s.endgame = Hidden("endgame");
    s.Objeler = new GameObject("Objeler");
    s.woodcar = new GameObject("woodcar");
    s.boxcar = Hidden("boxcar");
    s.nextt = Hidden("nextt");
});
Script<healtlar>("health", s =>
{
    s.gameObject.AddComponent<SpriteRenderer>();
    (s.HealthSprite1, s.HealthSprite2, s.HealthSprite3, s.HealthSprite4, s.HealthSprite5) = (new Sprite(), new Sprite(), new Sprite(), new Sprite(), new Sprite());
});
Script<trdill>("trdill", s =>
{
    s.gameObject.AddComponent<SpriteRenderer>();
    (s.Level1Sprite, s.Level2Sprite, s.Level3Sprite, s.Level4Sprite, s.Level5Sprite) = (new Sprite(), new Sprite(), new Sprite(), new Sprite(), new Sprite());
    s.restart = new GameObject("restart");
});
Script<anakus>("anakus", s => s.projectile = Hidden("kus projectile").AddComponent<Rigidbody>());
var finish = Script<sonan>("finish", s =>
{
    s.open = new GameObject("end screen");
    (s.Barrier1, s.Barrier2, s.Barrier3) = (new GameObject("barrier1"), new GameObject("barrier2"), new GameObject("barrier3"));
    (s.Barrier4, s.Barrier5, s.Barrier6) = (new GameObject("barrier4"), new GameObject("barrier5"), new GameObject("barrier6"));
});
var road = new GameObject("road") { tag = "yol" }.AddComponent<Collider2D>();
var flock = new kuslar[birds];
for (var i = 0; i < birds; i++)
    flock[i] = Script<kuslar>("kus" + (i + 1), s => s.gameObject.tag = "kus");

Engine.Step(0.02f);
foreach (var bird in flock)
{
    bird.gameObject.SendMessage("OnTriggerEnter2D", road);
    Engine.Step(0.02f);
}
Console.WriteLine($"lives after {birds} birds: {5 - CarSelector.EscapeCount}");

if (!level.endgame.activeSelf)
{
    finish.gameObject.SendMessage("OnTriggerEnter2D", carCollider);
    Engine.Step(0.02f);
}
Console.WriteLine($"stars: {trdill.level}");
Console.WriteLine($"end screen: {(level.endgame.activeSelf ? "shown" : "hidden")}");
Console.WriteLine($"next-game screen: {(level.nextgame.activeSelf ? "shown" : "hidden")}");
return 0;
