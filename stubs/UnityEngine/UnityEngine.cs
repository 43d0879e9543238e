// Stand-in for the Unity engine: only the part the scripts in src/ rely on; PlayerLoop.RunFrame runs a frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal static List<GameObject> live = new List<GameObject>();

        /// <summary>
        /// Removal from the live list is immediate here, while Unity destroys the object only after
        /// the current Update loop.
        /// </summary>
        public static void Destroy(GameObject target) => live.Remove(target);
        /// <summary>
        /// Only a GameObject is accepted here, and a component throws InvalidCastException, whereas
        /// Unity keeps the component's whole GameObject.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) => ((GameObject)target).kept = true;

        public static T[] FindObjectsOfType<T>(bool includeInactive = false) =>
            live.Where(g => includeInactive || g.activeSelf).SelectMany(g => g.components).OfType<T>().ToArray();
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        internal bool kept;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            live.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            (component as MonoBehaviour)?.Send("Awake");
            return component;
        }
    }

    public class Component : Object { public GameObject gameObject { get; internal set; } }

    public class MonoBehaviour : Component
    {
        // Unity sends its messages by name, to private methods too.
        internal void Send(string message) =>
            GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class ScriptableObject : Object { }
    public class Sprite : Object { }
    public class SpriteRenderer : Component { }
    public class SerializeField : Attribute { }
    public class CreateAssetMenuAttribute : Attribute { public string fileName, menuName; }
    public class RequireComponent : Attribute { public RequireComponent(Type type) { } }

    public static class Application
    {
        public static event Action quitting;
        public static void Quit() => quitting?.Invoke();
    }

    public static class PlayerLoop
    {
        static HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

        public static void RunFrame()
        {
            foreach (var behaviour in Object.FindObjectsOfType<MonoBehaviour>())
            {
                if (started.Add(behaviour)) behaviour.Send("Start");
                behaviour.Send("Update");
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single }
    public struct Scene { public string name; }

    public static class SceneManager
    {
        static Scene active;
        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static Scene GetActiveScene() => active;

        // Only what DontDestroyOnLoad marked stays live.
        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            // The unload and sceneLoaded both happen within this call, whereas Unity completes
            // LoadScene in the next frame.
            Object.live.RemoveAll(g => !g.kept);
            active.name = sceneName;
            sceneLoaded?.Invoke(active, mode);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text; public int fontSize = 14; }
    public class Slider : MonoBehaviour { public float value; }
    public class Image : MonoBehaviour { public Sprite sprite; }
}
