// A plain stand-in for the Unity engine: only what the scripts and the example use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
        public override string ToString() { return x + " " + y; }
    }

    public struct Color { public float a; }

    /// <summary>
    /// Plain settable fields, unlike Unity's read-only Time.time and Time.deltaTime.
    /// </summary>
    public static class Time { public static float time, deltaTime; }

    public class Material
    {
        public Color color;
        Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
        public void SetTextureOffset(string name, Vector2 value) { offsets[name] = value; }
        public Vector2 GetTextureOffset(string name) { return offsets.GetValueOrDefault(name); }
    }

    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() where T : Component { return gameObject.components.OfType<T>().FirstOrDefault(); }
    }

    public class Renderer : Component { public Material material = new Material(); }

    public class MonoBehaviour : Component { }

    public class GameObject
    {
        internal List<Component> components = new List<Component>();

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Unlike Unity, which by default logs an error when no component has the method, this stub
        /// just skips that component.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (Component component in components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                    method.Invoke(component, null);
            }
        }
    }
}
