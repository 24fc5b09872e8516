// Stand-in for the engine (UnityEngine): the built-in components and assets that the game's scripts
// use. Art is blank: a Sprite or Texture2D is only a reference. Physics only turns forces into velocity.
using System.Linq;

namespace UnityEngine
{
    public class Sprite : Object { }

    public class Texture2D : Object { }

    public class Material : Object
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }

    public enum ForceMode { Force }

    // A force acts for one physics step of 0.02 s: velocity grows by force / mass * 0.02.
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public float mass = 1;

        public void AddForce(Vector3 force, ForceMode mode) => velocity = velocity + force * (0.02f / mass);
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float mass = 1;

        public void AddForce(Vector2 force) => velocity = velocity + force * (0.02f / mass);
    }

    public class Collider : Component { }

    public class Collider2D : Behaviour { }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;
    }

    public enum FontStyle { Normal, Bold }

    public class GUIText : Behaviour
    {
        public string text = "";
        public FontStyle fontStyle;
    }

    public class GUITexture : Behaviour
    {
        public Texture2D texture;
    }

    // An orthographic camera: orthographicSize is half the view's height in world units.
    public class Camera : Behaviour
    {
        public float orthographicSize = 5;

        public static Camera main => Engine.objects.FirstOrDefault(o => o.active && o.tag == "MainCamera")?.GetComponent<Camera>();

        float Height => 2 * orthographicSize;
        float Width => Height * Screen.width / Screen.height;

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            var c = transform.position;
            return new Vector3((position.x - c.x) / Width + 0.5f, (position.y - c.y) / Height + 0.5f, position.z - c.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            var c = transform.position;
            return new Vector3(c.x + (position.x - 0.5f) * Width, c.y + (position.y - 0.5f) * Height, c.z + position.z);
        }
    }
}
