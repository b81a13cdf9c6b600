// Stands in for the Unity engine.
namespace UnityEngine;

public class Component {
    public GameObject gameObject;
    public Component GetComponent(Type type) => gameObject.GetComponent(type);
    public Renderer renderer => gameObject.GetComponent<Renderer>();
    public AudioSource audio => gameObject.GetComponent<AudioSource>();
    public Animation animation => gameObject.GetComponent<Animation>();
}
public class MonoBehaviour : Component { public static void print(object message) => Debug.Log(message); }
public class GameObject {
    public static List<GameObject> objects = new();
    public string name;
    List<Component> components = new();
    public GameObject(string name, params Type[] components) { this.name = name; objects.Add(this); foreach (var type in components) { var component = (Component)Activator.CreateInstance(type); component.gameObject = this; this.components.Add(component); } }
    public static GameObject Find(string name) => objects.Find(o => o.name == name);
    public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
    public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
    /// <summary>
    /// Only public methods are found here, and a missing receiver is skipped silently, whereas
    /// Unity's SendMessage also calls private methods and by default logs an error when no
    /// component has the method.
    /// </summary>
    public void SendMessage(string methodName, object value = null) { foreach (var component in components) component.GetType().GetMethod(methodName)?.Invoke(component, value == null ? null : [value]); }
}
public class TextMesh : Component { public string text; }
public class Renderer : Component { public Material material = new(); }
public class Material { public Color color; }
public record struct Color(float r, float g, float b, float a) { public static Color red => new(1, 0, 0, 1); }
public class AudioSource : Component { public void Play() => Debug.Log(gameObject.name + " plays its sound"); }
public class Animation : Component {
    public Dictionary<string, AnimationState> states = new();
    /// <summary>
    /// A missing state name throws here, where Unity's indexer gives null.
    /// </summary>
    public AnimationState this[string name] => states[name];
    public void Play(string animation) => states[animation].enabled = true;
}
public class AnimationState { public WrapMode wrapMode; public AnimationClip clip; public float speed; public bool enabled; }
public class AnimationClip { public float length; }
public enum WrapMode { Default, Loop }
public class Collider : Component { public Rigidbody attachedRigidbody => gameObject.GetComponent<Rigidbody>(); }
public class Collision {}
public record ControllerColliderHit(Collider collider, Vector3 moveDirection);
public class Rigidbody : Component { public bool isKinematic; public Vector3 velocity; }
public record struct Vector3(float x, float y, float z) { public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d); }
public static class Input { public static string[] buttons = []; public static bool GetButtonDown(string buttonName) => buttons.Contains(buttonName); }
public static class Application { public static string loadedLevelName; public static void LoadLevel(string name) => loadedLevelName = name; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
