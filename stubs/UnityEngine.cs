// Stand-in for the Unity engine, which is not rebuilt: only what the scripts and the example use.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
    }

    public class GameObject
    {
        List<MonoBehaviour> components = new List<MonoBehaviour>();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // Calls the named method on each component, as Unity sends Awake, Start, OnEnable and OnDisable.
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }

    public struct Vector3
    {
        public float x, y, z;
    }

    public class RectTransform
    {
        public Vector3 localScale = new Vector3 { x = 1, y = 1, z = 1 };
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }

    public class Image
    {
        public RectTransform rectTransform = new RectTransform();
    }
}
