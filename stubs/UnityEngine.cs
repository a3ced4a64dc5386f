// Stand-in for the Unity engine, which these machines lack: only the members that the
// project's scripts, its example and its tests call. It is not a rebuild of Unity.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }
    }

    public class GameObject
    {
        readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public bool activeSelf { get; private set; } = true;

        public MonoBehaviour AddComponent(Type componentType)
        {
            var component = (MonoBehaviour)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : MonoBehaviour
        {
            return (T)AddComponent(typeof(T));
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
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
