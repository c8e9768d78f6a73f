// Stand-in for the Unity engine: what src/ and the host call, no more. The console is the screen.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Destroy here only prints the object's tag and leaves the object in place, whereas Unity
    /// removes the object after the current Update loop.
    /// </summary>
    public class Object { public static void Destroy(Object obj) => System.Console.WriteLine("Destroyed " + (obj as GameObject)?.tag); }
    public class GameObject : Object
    {
        public string tag;
        public Transform transform = new();
        List<Component> components = new();
        public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        /// <summary>
        /// A method that no component has is skipped silently here, whereas Unity's SendMessage by
        /// default logs an error when nothing receives the message.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var c in components)
                c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, value == null ? null : [value]);
        }
    }
    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }
    public class MonoBehaviour : Component { }
    public class Rigidbody2D : Component { public Vector2 velocity; }
    public class Collider2D : Component { }
    public class Transform { public Vector3 position; }
    public record struct Vector2(float x, float y);
    public record struct Vector3(float x, float y, float z);
    public static class Random { static System.Random generator = new(); public static float value => generator.NextSingle(); public static int Range(int min, int max) => generator.Next(min, max); }
    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new();
        public static int GetInt(string key, int defaultValue = 0) => ints.GetValueOrDefault(key, defaultValue);
        public static void SetInt(string key, int value) => ints[key] = value;
    }
    public static class Application { public static bool quitCalled; public static void Quit() { quitCalled = true; System.Console.WriteLine("Quit"); } }
    public enum KeyCode { None, Escape }
    public static class Input { public static KeyCode keyDown; public static bool GetKeyDown(KeyCode key) => key == keyDown; }
}
namespace UnityEngine.SceneManagement
{
    public static class SceneManager { public static string requested; public static void LoadScene(string sceneName) => requested = sceneName; }
}
namespace UnityEngine.UI
{
    public class Text { public string text { get; set { field = value; System.Console.WriteLine(value); } } }
}
