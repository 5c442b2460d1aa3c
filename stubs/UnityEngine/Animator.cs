// Stand-in for UnityEngine.Animator: holds its parameters (no animation is played); getters for the example and tests.
using System.Collections.Generic;

namespace UnityEngine {
	public class Animator : Component {
		Dictionary<string, bool> bools = new Dictionary<string, bool>();
		Dictionary<string, float> floats = new Dictionary<string, float>();
		public float speed = 1;

		public void SetBool (string name, bool value) { bools[name] = value; }
		public void SetFloat (string name, float value) { floats[name] = value; }
		public void SetTrigger (string name) { bools[name] = true; }

		public bool GetBool (string name) {
			bool value;
			return bools.TryGetValue(name, out value) && value;
		}

		public float GetFloat (string name) {
			float value;
			floats.TryGetValue(name, out value);
			return value;
		}
	}
}
