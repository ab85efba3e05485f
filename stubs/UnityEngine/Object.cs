// Stand-in for the Unity engine: objects, their components and scripts
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        public T[] GetComponents<T>() where T : Component
        {
            return gameObject.components.OfType<T>().ToArray();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        public Transform transform { get; } = new Transform();
        public bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            transform.gameObject = this;
        }

        /// <summary>
        /// This stub only sets the flag, unlike Unity, which also runs OnEnable or OnDisable on the
        /// object's scripts.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        /// <summary>
        /// Unity runs a new script's Awake at once. This stub only creates and attaches it, so
        /// nothing runs until SendMessage is called.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        //呼ばれたメソッドを各スクリプトで実行（Start、ボタン）
        public void SendMessage(string methodName)
        {
            bool received = false;
            foreach (MonoBehaviour script in components.OfType<MonoBehaviour>())
            {
                MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes);
                if (method == null) continue;
                received = true;
                try
                {
                    method.Invoke(script, null);
                }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
            if (!received)
            {
                Console.WriteLine("SendMessage " + methodName + " has no receiver!");
            }
        }
    }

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

        /// <summary>
        /// This stub prints raw float values, unlike Unity, which rounds to fixed decimal places.
        /// </summary>
        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }
}
