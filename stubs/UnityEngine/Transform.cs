// Stand-in for UnityEngine.Transform: a place and a turn in the world (objects have no parents here).
using System;

namespace UnityEngine {
	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation;

		public Vector3 localPosition {
			get { return position; }
			set { position = value; }
		}

		public Vector3 localEulerAngles {
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
		}

		public void LookAt (Transform target) {
			LookAt(target.position);
		}

		public void LookAt (Vector3 worldPosition) {
			Vector3 d = worldPosition - position;
			double flat = Math.Sqrt(d.x * d.x + d.z * d.z);
			if (flat > 0 || d.y != 0) {
				rotation = Quaternion.Euler((float)(-Math.Atan2(d.y, flat) * 180 / Math.PI), (float)(Math.Atan2(d.x, d.z) * 180 / Math.PI), 0);
			}
		}
	}
}
