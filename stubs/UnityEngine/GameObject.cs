// Stand-in for the Unity engine (UnityEngine.GameObject): a named, tagged object in the scene
// that holds components and can be shown or hidden. Tag searches skip hidden objects, as in Unity.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject : Object
    {
        public string tag = "Untagged";
        internal readonly List<Component> components = new List<Component>();
        internal bool keptOnLoad;
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = Attach(new Transform());
            Engine.Add(this);
        }

        public Transform transform { get; }

        public bool activeSelf => active;

        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            active = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return Attach(new T());
        }

        public Component AddComponent(System.Type componentType)
        {
            return Attach((Component)System.Activator.CreateInstance(componentType));
        }

        T Attach<T>(T component) where T : Component
        {
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>()
        {
            return components.OfType<T>().ToArray();
        }

        /// <summary>This object's components of type T and those of its shown children.</summary>
        public T[] GetComponentsInChildren<T>()
        {
            var found = components.OfType<T>().ToList();
            foreach (var child in transform.children)
                if (child.gameObject.activeSelf)
                    found.AddRange(child.gameObject.GetComponentsInChildren<T>());
            return found.ToArray();
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Engine.Live.FirstOrDefault(o => o.activeInHierarchy && o.tag == tag);
        }

        /// <summary>Calls the method on every script of this object that has it.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            if (!Receive(methodName, value))
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        /// <summary>Calls the method on every script of this object and of each of its parents.</summary>
        public void SendMessageUpwards(string methodName, object value = null)
        {
            bool received = false;
            for (var t = transform; t != null; t = t.parent)
                received |= t.gameObject.Receive(methodName, value);
            if (!received)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        bool Receive(string methodName, object value)
        {
            bool received = false;
            foreach (var script in components.OfType<MonoBehaviour>().ToList())
            {
                var method = script.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length <= 1);
                if (method == null)
                    continue;
                received = true;
                Engine.Invoke(script, method, method.GetParameters().Length == 1 ? new[] { value } : null);
            }
            return received;
        }
    }
}
