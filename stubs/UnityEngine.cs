// A plain stand-in for the Unity engine: only the members that the scripts and the example call.

namespace UnityEngine
{
    public class GameObject
    {
        static readonly List<GameObject> made = new();
        readonly List<Component> components = new();
        public string name;
        public string tag;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            made.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // Active objects only, newest first.
        public static GameObject Find(string name) => made.FindLast(o => o.activeSelf && o.name == name);

        /// <summary>
        /// A tag that no active object carries gives null in this stub, whereas Unity throws when
        /// the tag is not defined in its tag list.
        /// </summary>
        public static GameObject FindWithTag(string tag) => made.FindLast(o => o.activeSelf && o.tag == tag);
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message) => Console.WriteLine(message);
    }

    public class AudioSource : Component
    {
        public bool mute;
    }

    public static class Time
    {
        public static float timeScale = 1;
    }

    public static class Application
    {
        public static bool quitCalled;

        /// <summary>
        /// Quit only sets a flag here, whereas Unity closes the running player.
        /// </summary>
        public static void Quit() => quitCalled = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Records the name only; no scene is loaded.
        public static string lastLoaded;

        public static void LoadScene(string name) => lastLoaded = name;
    }
}
