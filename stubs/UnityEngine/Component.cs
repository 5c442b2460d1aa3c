// Stand-in for UnityEngine.Component: a part of one GameObject.
namespace UnityEngine {
	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}

		internal virtual Component Copy () {
			return (Component)MemberwiseClone();
		}
	}
}
