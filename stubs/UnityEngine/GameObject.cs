// Stand-in for UnityEngine.GameObject: a scene object with a tag, an active flag and components.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public sealed class GameObject : Object {
		internal static List<GameObject> scene = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		internal float destroyAt = float.MaxValue;

		public string tag = "Untagged";
		public Transform transform { get; private set; }
		public bool activeSelf { get; private set; }
		/// <summary>
		/// With no parents, this simply mirrors activeSelf. In Unity, an inactive parent also makes
		/// it false.
		/// </summary>
		public bool activeInHierarchy { get { return activeSelf; } }

		public GameObject (string name) {
			this.name = name;
			activeSelf = true;
			transform = Attach(new Transform());
			scene.Add(this);
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		// Like the inspector, leaves no public array field null.
		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance)) {
				if (field.FieldType.IsArray && field.GetValue(component) == null) {
					field.SetValue(component, Array.CreateInstance(field.FieldType.GetElementType(), 0));
				}
			}
			return Attach(component);
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		public void SendMessage (string methodName, SendMessageOptions options) {
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList()) {
				behaviour.Call(methodName);
			}
		}

		public static GameObject Find (string name) {
			return scene.Find(o => o.activeSelf && o.name == name);
		}

		/// <summary>
		/// Any tag string is accepted and no match gives null here, unlike Unity, which throws for
		/// a tag not defined in the project.
		/// </summary>
		public static GameObject FindGameObjectWithTag (string tag) {
			return scene.Find(o => o.activeSelf && o.tag == tag);
		}

		public static GameObject[] FindGameObjectsWithTag (string tag) {
			return scene.FindAll(o => o.activeSelf && o.tag == tag).ToArray();
		}

		T Attach<T> (T component) where T : Component {
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		internal GameObject Copy () {
			GameObject copy = new GameObject(name + "(Clone)");
			copy.tag = tag;
			copy.activeSelf = activeSelf;
			foreach (Component component in components.Where(c => !(c is Transform))) {
				copy.Attach(component.Copy());
			}
			return copy;
		}
	}
}
