// Stand-in for the Unity engine (UnityEngine). The engine is not rebuilt here: this holds only the
// types and members that the game's scripts call, plus what a host needs to build a scene and
// deliver a click or a collision to them. No physics, rendering or real GUI runs behind it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public bool Contains(Vector3 point)
        {
            return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
        }
    }

    /// <summary>
    /// An object in the scene: a tag and the components attached to it. Every game object has a
    /// Transform.
    /// </summary>
    public class GameObject
    {
        public string name;
        public string tag = "Untagged";

        private readonly List<Component> m_components = new List<Component>();

        public GameObject(string name = "New Game Object")
        {
            this.name = name;
            AddComponent<Transform>();
        }

        public Transform transform
        {
            get { return GetComponent<Transform>(); }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            m_components.Add(component);
            return component;
        }

        /// <summary>
        /// The first attached component of type T, or null.
        /// </summary>
        public T GetComponent<T>() where T : Component
        {
            T[] found = GetComponents<T>();
            return found.Length > 0 ? found[0] : null;
        }

        public T[] GetComponents<T>() where T : Component
        {
            List<T> found = new List<T>();
            foreach (Component component in m_components)
            {
                if (component is T match) found.Add(match);
            }
            return found.ToArray();
        }

        /// <summary>
        /// Calls the method of that name, public or not, on every MonoBehaviour of this object that
        /// has one, the way the engine delivers a message such as Start, OnGUI or OnCollisionEnter.
        /// </summary>
        public void SendMessage(string methodName, params object[] args)
        {
            foreach (Component component in m_components.ToArray())
            {
                if (!(component is MonoBehaviour)) continue;
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null) method.Invoke(component, args);
            }
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        /// <summary>
        /// The Rigidbody on the same game object, or null.
        /// </summary>
        public Rigidbody rigidbody
        {
            get { return gameObject.GetComponent<Rigidbody>(); }
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class Transform : Component
    {
        public Transform parent { get; set; }
    }

    public class Rigidbody : Component
    {
        public float mass = 1;
    }

    public class Collider : Component
    {
        public bool isTrigger;
    }

    public enum ConfigurableJointMotion
    {
        Locked,
        Limited,
        Free
    }

    public class Joint : Component
    {
        public Rigidbody connectedBody;
    }

    public class ConfigurableJoint : Joint
    {
        public ConfigurableJointMotion xMotion = ConfigurableJointMotion.Free;
        public ConfigurableJointMotion yMotion = ConfigurableJointMotion.Free;
        public ConfigurableJointMotion zMotion = ConfigurableJointMotion.Free;
        public ConfigurableJointMotion angularXMotion = ConfigurableJointMotion.Free;
        public ConfigurableJointMotion angularYMotion = ConfigurableJointMotion.Free;
        public ConfigurableJointMotion angularZMotion = ConfigurableJointMotion.Free;
    }

    /// <summary>
    /// A contact with another object's collider: that collider, its game object and its Rigidbody
    /// (null when it has none).
    /// </summary>
    public class Collision
    {
        public Collision(Collider collider)
        {
            this.collider = collider;
        }

        public Collider collider { get; }

        public GameObject gameObject
        {
            get { return collider.gameObject; }
        }

        public Rigidbody rigidbody
        {
            get { return collider.rigidbody; }
        }
    }

    public static class GUI
    {
        /// <summary>
        /// Where the user clicked in this frame, or null; the host sets it before it calls OnGUI
        /// and clears it after.
        /// </summary>
        public static Vector3? clickPosition;

        /// <summary>
        /// True in the frame in which the user clicks inside position.
        /// </summary>
        public static bool Button(Rect position, string text)
        {
            return clickPosition.HasValue && position.Contains(clickPosition.Value);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
