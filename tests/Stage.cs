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
    protected static T Add<T>(string name = null, bool audio = true, Action<T> setup = null) where T : MonoBehaviour, new()
    {
        var owner = new GameObject(name ?? typeof(T).Name);
        owner.SetActive(false);
        if (audio)
            owner.AddComponent<AudioSource>();
        var script = owner.AddComponent<T>();
        foreach (var field in typeof(T).GetFields().Where(f => !f.IsStatic && f.GetValue(script) == null))
            field.SetValue(script, Make(field.FieldType, field.Name));
        setup?.Invoke(script);
        owner.SetActive(true);
        return script;
    }

    static object Make(Type type, string name)
    {
        if (type == typeof(GameObject))
            return new GameObject(name);
        if (type == typeof(Sprite) || type == typeof(Texture2D))
            return Activator.CreateInstance(type);
        if (typeof(Component).IsAssignableFrom(type))
            return typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(new GameObject(name), null);
        return null;
    }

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
