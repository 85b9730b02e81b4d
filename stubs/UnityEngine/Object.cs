// Stand-in for the Unity engine's objects (Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform): the members that src/ calls, plus new GameObject(name),
// AddComponent, GetComponents, SendMessage and the live objects for the host. No scene files,
// physics or drawing.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        // A live copy of the object and its components at the position; fields that point at
        // the original or its components point at the copy's.
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = (GameObject)original;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.tag = source.tag;
            copy.activeSelf = source.activeSelf;
            for (int i = 1; i < source.components.Count; i++)
            {
                Component part = (Component)source.components[i].MemberwiseClone();
                part.gameObject = copy;
                copy.components.Add(part);
            }
            foreach (Component part in copy.components)
            {
                foreach (FieldInfo field in part.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
                {
                    object value = field.GetValue(part);
                    if (value == source)
                    {
                        field.SetValue(part, copy);
                    }
                    else if (value is Component other && other.gameObject == source)
                    {
                        field.SetValue(part, copy.components[source.components.IndexOf(other)]);
                    }
                }
            }
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }

        /// <summary>
        /// Here the object leaves the live list at once, and a component passed in is ignored;
        /// Unity destroys the object only after the current Update loop and also destroys
        /// components passed to it.
        /// </summary>
        public static void Destroy(Object obj)
        {
            GameObject.live.Remove(obj as GameObject);
        }

        public static void DontDestroyOnLoad(Object obj)
        {
            ((GameObject)obj).keptOnLoad = true;
        }
    }

    public class GameObject : Object
    {
        // The objects of the running scenes, oldest first.
        public static List<GameObject> live = new List<GameObject>();
        public string tag = "Untagged";
        public bool activeSelf = true;
        public bool keptOnLoad;
        public Transform transform;
        internal List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            live.Add(this);
        }

        /// <summary>
        /// Here this only sets the flag; Unity also calls OnEnable or OnDisable on the object's
        /// behaviours.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>() where T : Component
        {
            T[] found = GetComponents<T>();
            return found.Length > 0 ? found[0] : null;
        }

        public T[] GetComponents<T>() where T : Component
        {
            return components.OfType<T>().ToArray();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T part = new T();
            part.gameObject = this;
            components.Add(part);
            return part;
        }

        // Calls the method, public or not, on every MonoBehaviour of this object.
        public void SendMessage(string methodName, object value)
        {
            foreach (MonoBehaviour part in GetComponents<MonoBehaviour>())
            {
                MethodInfo method = part.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (method != null)
                {
                    object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
                    method.Invoke(part, BindingFlags.DoNotWrapExceptions, null, arguments, null);
                }
            }
        }

        public static GameObject Find(string name)
        {
            return live.Find(o => o.activeSelf && o.name == name);
        }

        /// <summary>
        /// A tag that is not defined gives null in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindWithTag(string tag)
        {
            return live.Find(o => o.activeSelf && o.tag == tag);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation;
    }
}
