using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine's state and the scripts' static fields are shared, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on an empty scene with no saved keys, and reads what the scripts write.
public abstract class Stage : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter output = new StringWriter();

    protected Stage()
    {
        Engine.Reset();
        Console.SetOut(output);
    }

    public void Dispose() => Console.SetOut(console);

    protected string Output => output.ToString();

    // Adds the script as the engine loads it: its object, AudioSource and the objects, art and
    // prefabs its public fields name (each new, named after its field) are in place before it wakes.
    protected static T Add<T>(string name = null, bool audio = true, Action<T> setup = null) where T : MonoBehaviour =>
        (T)Add(typeof(T), name, audio, s => setup?.Invoke((T)s));

    protected static MonoBehaviour Add(Type type, string name = null, bool audio = true, Action<MonoBehaviour> setup = null)
    {
        var owner = new GameObject(name ?? type.Name);
        owner.SetActive(false);
        if (audio)
            owner.AddComponent<AudioSource>();
        var script = (MonoBehaviour)Make(type, owner);
        foreach (var field in type.GetFields().Where(f => !f.IsStatic && f.GetValue(script) == null))
            field.SetValue(script, Make(field.FieldType, field.Name));
        setup?.Invoke(script);
        owner.SetActive(true);
        return script;
    }

    // The car as a level holds it: tagged "car", with its controls, sound, body and bomba.
    protected static GameObject Car()
    {
        var car = new GameObject("RedCar") { tag = "car" };
        car.AddComponent<MobileControl>();
        car.AddComponent<SimpleControlVehicle>();
        car.AddComponent<AudioSource>();
        car.AddComponent<Rigidbody2D>();
        car.AddComponent<bomba>();
        return car;
    }

    // A tap that loads the level after the given time and not a frame before.
    protected static void LoadsAfter(Component script, string level, float seconds)
    {
        Application.LoadLevel("-");
        Tap(script);
        Run(seconds - 0.05f);
        Assert.Equal("-", Application.loadedLevelName);
        Run(0.05f);
        Assert.Equal(level, Application.loadedLevelName);
    }

    static object Make(Type type, string name) =>
        type == typeof(GameObject) ? new GameObject(name)
        : type == typeof(Sprite) || type == typeof(Texture2D) ? Activator.CreateInstance(type)
        : typeof(Component).IsAssignableFrom(type) ? Make(type, new GameObject(name))
        : null;

    static object Make(Type type, GameObject owner) =>
        typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(owner, null);

    protected static void Run(float seconds, float frame = 0.05f)
    {
        for (var t = frame; t <= seconds + 1e-4; t += frame)
            Engine.Step(frame);
    }

    protected static void Tap(Component script) => script.gameObject.SendMessage("OnMouseDown");

    // Sends OnTriggerEnter2D (or OnTriggerEnter) from a new object with the tag.
    protected static GameObject Enter(Component script, string tag, bool threeD = false)
    {
        var other = new GameObject(tag) { tag = tag };
        if (threeD)
            script.gameObject.SendMessage("OnTriggerEnter", other.AddComponent<Collider>());
        else
            script.gameObject.SendMessage("OnTriggerEnter2D", other.AddComponent<Collider2D>());
        return other;
    }

    protected static object Get(object script, string field) =>
        script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(script);

    protected static GameObject Shown(object script, string field) => (GameObject)Get(script, field);
}
