// Plain stand-in for the Unity engine: only what src/ and example/Host.cs call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        List<Component> components = new();
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        /// <summary>
        /// Passes the array as arguments and skips components lacking the method, unlike Unity,
        /// which sends one value and by default logs an error without a receiver.
        /// </summary>
        public void SendMessage(string methodName, params object[] values)
        {
            foreach (Component component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, values);
        }
    }
    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }
    public class MonoBehaviour : Component
    {
    }
    public class AudioSource : Component
    {
        public bool isPlaying;
        public void Play() => isPlaying = true;
        public void Pause() => isPlaying = false;
    }
    public class Sprite
    {
        public string name;
    }
    public static class Random
    {
        public static int Range(int minInclusive, int maxExclusive) => System.Random.Shared.Next(minInclusive, maxExclusive);
    }
    public static class QualitySettings
    {
        public static int vSyncCount;
    }
    public static class Application
    {
        public static int targetFrameRate;
        public static bool isQuit;
        public static void Quit() => isQuit = true;
    }
    public enum KeyCode { None, Escape }
    public static class Input
    {
        public static KeyCode keyDown;
        public static bool GetKeyDown(KeyCode key) => key == keyDown;
    }
}

namespace UnityEngine.UI
{
    public class Image
    {
        public Sprite sprite;
    }
    public class Button
    {
        public Image image;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loadedScene;
        /// <summary>
        /// Only records the name, unlike Unity's next-frame load.
        /// </summary>
        public static void LoadScene(string sceneName) => loadedScene = sceneName;
    }
}
