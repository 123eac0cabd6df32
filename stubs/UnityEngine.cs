// A plain stand-in for the Unity engine, with only what this project and its host use.
using System;
using System.Collections.Generic;

namespace UnityEngine {
    public class Object {
        // the objects of the one scene
        internal static List<Object> scene = new List<Object>();
        public string name;

        public Object() => scene.Add(this);

        /// <summary>
        /// Inactive objects are found too here; Unity skips them.
        /// </summary>
        public static Object[] FindObjectsOfType(Type type) {
            List<Object> found = scene.FindAll(type.IsInstanceOfType);
            Array result = Array.CreateInstance(type, found.Count);
            Array.Copy(found.ToArray(), result, found.Count);
            return (Object[])result;
        }
    }

    public class GameObject : Object {
        private List<Object> components = new List<Object>();
        public bool activeSelf = true;

        public GameObject(string name) => this.name = name;

        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() where T : Object => (T)components.Find(c => c is T);

        public T AddComponent<T>() where T : Object, new() {
            T component = new T { name = name };
            components.Add(component);
            return component;
        }
    }

    public class MonoBehaviour : Object {
    }

    public enum KeyCode { Backspace, Escape, KeypadEnter }

    public static class Input {
        // the keys down this frame, set by the host
        public static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
    }

    public static class Time {
        /// <summary>
        /// Settable here, unlike Unity's read-only Time.time.
        /// </summary>
        public static float time;
        public static float timeScale = 1;
    }

    public static class Application {
        // the scene's objects are dropped; the host builds the level again
        public static void LoadLevel(string name) => Object.scene.Clear();
    }
}
