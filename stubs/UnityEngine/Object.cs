// Stand-in for UnityEngine.Object: names, deferred Destroy and Instantiate of a GameObject.
namespace UnityEngine {
	public class Object {
		public string name;

		public static void Destroy (Object obj) {
			Destroy(obj, 0);
		}

		// The object leaves the scene at the end of the frame in which t seconds have passed.
		public static void Destroy (Object obj, float t) {
			GameObject gameObject = (GameObject)obj;
			gameObject.destroyAt = System.Math.Min(gameObject.destroyAt, Time.time + t);
		}

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject copy = ((GameObject)original).Copy();
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
	}
}
