// Stand-in for the engine (UnityEngine), which can't be had here: objects, components and scripts,
// with only what the game's scripts call. No scenes, rendering or physics steps.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        // A destroyed object counts as false, as in the engine.
        public static implicit operator bool(Object o) => o is not null && !o.destroyed;

        /// <summary>
        /// Removes the object at once, unlike Unity, which waits until the end of the current
        /// frame. Here it counts as false and Find misses it for the rest of that frame.
        /// </summary>
        public static void Destroy(Object obj) => Engine.Destroy(obj);

        public static void Destroy(Object obj, float t) => Engine.DestroyLater(obj, t);

        // Copies the original's object with its scripts; a component passed in returns the copy's component.
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var source = original as GameObject ?? ((Component)original).gameObject;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag, active = false };
            copy.components.Clear();
            foreach (var c in source.components)
                copy.components.Add(c.CopyTo(copy));
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            copy.SetActive(source.activeSelf);
            return original is GameObject ? copy : copy.components[source.components.IndexOf((Component)original)];
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public AudioSource audio => GetComponent<AudioSource>();
        public Rigidbody rigidbody => GetComponent<Rigidbody>();
        public Rigidbody2D rigidbody2D => GetComponent<Rigidbody2D>();
        public Collider2D collider2D => GetComponent<Collider2D>();
        public Renderer renderer => GetComponent<Renderer>();
        public GUIText guiText => GetComponent<GUIText>();
        public GUITexture guiTexture => GetComponent<GUITexture>();
        public Camera camera => GetComponent<Camera>();

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        public Component GetComponent(Type type) => gameObject.GetComponent(type);
        public Component GetComponent(string type) => gameObject.GetComponent(type);

        internal virtual Component CopyTo(GameObject owner)
        {
            var copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

        internal override Component CopyTo(GameObject owner)
        {
            var copy = (MonoBehaviour)base.CopyTo(owner);
            copy.awoken = copy.started = false;
            return copy;
        }
    }

    public sealed class GameObject : Object
    {
        public string name;
        public string tag = "Untagged";
        internal bool active = true;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            components.Add(new Transform { gameObject = this });
            Engine.objects.Add(this);
        }

        public GameObject gameObject => this;
        public Transform transform => (Transform)components[0];
        public bool activeSelf => active;
        public Collider2D collider2D => GetComponent<Collider2D>();
        public Renderer renderer => GetComponent<Renderer>();

        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.active && o.name == name);

        // Scripts wake when their object is first active.
        public void SetActive(bool value)
        {
            // Unlike Unity, no OnEnable or OnDisable is sent when the object is turned on or off.
            active = value;
            if (value)
                foreach (var script in components.OfType<MonoBehaviour>().ToList())
                    Engine.Wake(script);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this };
            components.Add(c);
            if (active && c is MonoBehaviour script)
                Engine.Wake(script);
            return c;
        }

        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
        public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);

        // Calls the method on every script of this object, public or not; one returning IEnumerator runs as a coroutine.
        public void SendMessage(string methodName, object value = null)
        {
            // Unlike Unity, which sends no messages to inactive objects, this sends them even when
            // the object is inactive. A method that no script has is skipped silently, where Unity
            // logs an error by default.
            foreach (var script in components.OfType<MonoBehaviour>().ToList())
                Engine.Call(script, methodName, value);
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1, 1, 1);

        // No parents here, so local and world positions are one.
        public Vector3 localPosition { get => position; set => position = value; }

        public void Translate(float x, float y, float z) => position = position + TransformDirection(new Vector3(x, y, z));

        public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
    }
}
