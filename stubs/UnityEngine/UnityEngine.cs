// Plain stand-in for the Unity engine (not Unity's code): only the members that the scripts
// and the example call. Engine plays the player loop: it holds the open scene's objects and
// calls Awake and Start once, then Update every frame, by name on each component.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public static class Application
    {
        // A player's StreamingAssets, as the build copies them beside the program.
        public static string streamingAssetsPath => Path.Combine(AppContext.BaseDirectory, "Assets", "StreamingAssets");
    }

    public class Object
    {
        /// <summary>
        /// A component here throws on the cast; Unity keeps that component's GameObject.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).dontDestroyOnLoad = true;
        }
    }

    public class GameObject : Object
    {
        public string name;
        public string tag;
        public Transform transform;
        internal bool dontDestroyOnLoad;
        internal List<Component> components = new List<Component>();
        private bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Engine.objects.Add(this);
        }

        public bool activeSelf => active;

        public void SetActive(bool value)
        {
            active = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            // Inactive objects match too; Unity returns only active ones.
            return Engine.objects.FirstOrDefault(o => o.tag == tag);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform => gameObject.transform;
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        internal void Call(string method)
        {
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public static class Engine
    {
        internal static List<GameObject> objects = new List<GameObject>();
        internal static Action<string> layOut;

        // Starts the game afresh: layOutScene puts a scene's objects in place, as the editor would.
        public static void Play(string firstScene, Action<string> layOutScene)
        {
            objects.Clear();
            layOut = layOutScene;
            SceneManager.LoadScene(firstScene);
        }

        public static void Frame()
        {
            // Unlike Unity, inactive objects still get Awake, Start and Update.
            List<MonoBehaviour> behaviours = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
            List<MonoBehaviour> fresh = behaviours.Where(b => !b.started).ToList();
            fresh.ForEach(b => b.Call("Awake"));
            fresh.ForEach(b => { b.Call("Start"); b.started = true; });
            behaviours.ForEach(b => b.Call("Update"));
        }
    }
}
