// Stand-in for the Unity engine, which these machines lack: only the members that the
// project's scripts, its example and its tests call. It is not a rebuild of Unity.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }
    }

    public class GameObject
    {
        readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

        public bool activeSelf { get; private set; } = true;

        public MonoBehaviour AddComponent(Type componentType)
        {
            var component = (MonoBehaviour)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            if (activeSelf)
            {
                Send(component, "OnEnable");
            }
            return component;
        }

        public T AddComponent<T>() where T : MonoBehaviour
        {
            return (T)AddComponent(typeof(T));
        }

        public void SetActive(bool value)
        {
            bool enabling = value && !activeSelf;
            activeSelf = value;
            if (enabling)
            {
                components.ForEach(component => Send(component, "OnEnable"));
            }
        }

        /// <summary>
        /// Plays one frame of the stand-in's frame loop: while the object is active, each
        /// component gets Start once, before its first Update, then Update.
        /// </summary>
        public void PlayFrame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            foreach (MonoBehaviour component in components)
            {
                if (!activeSelf)
                {
                    return;
                }
                if (started.Add(component))
                {
                    Send(component, "Start");
                }
                Send(component, "Update");
            }
        }

        // Unity finds its messages by name, private methods included.
        static void Send(MonoBehaviour component, string message)
        {
            component.GetType()
                .GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, null);
        }
    }

    public class TextAsset
    {
        public TextAsset(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public byte[] bytes { get; }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
