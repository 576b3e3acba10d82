// Plain stand-in for the Unity engine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        internal List<MonoBehaviour> components = new List<MonoBehaviour>();
        public bool activeSelf = true;

        /// <summary>
        /// Only sets the flag; Unity also calls OnEnable or OnDisable.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T() { gameObject = this };
            components.Add(component);
            return component;
        }

        /// <summary>
        /// A component without the method is skipped silently; Unity by default logs an error.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;
        public bool enabled = true;

        public T GetComponent<T>() where T : MonoBehaviour => (T)gameObject.components.Find(c => c is T);
    }

    public struct Vector2 { }
    public enum TouchPhase { Began }
    public struct Touch { public TouchPhase phase; }

    // Set by the host before a frame.
    public static class Input
    {
        public static Touch[] touches = new Touch[0];
        public static string heldKey;
        public static int touchCount => touches.Length;
        public static bool GetKey(string name) => name == heldKey;
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text; }
    public class InputField : MonoBehaviour { }
}
