// Stand-in for UnityEngine.Quaternion: kept as euler angles within 0..360.
namespace UnityEngine {
	public struct Quaternion {
		Vector3 angles;

		public Vector3 eulerAngles { get { return angles; } }

		public static Quaternion Euler (float x, float y, float z) {
			return new Quaternion { angles = new Vector3(Wrap(x), Wrap(y), Wrap(z)) };
		}

		// Each angle turns the short way round; t is held within 0..1.
		public static Quaternion Lerp (Quaternion a, Quaternion b, float t) {
			t = Mathf.Clamp(t, 0, 1);
			Vector3 from = a.angles, to = b.angles;
			return Euler(from.x + Turn(from.x, to.x) * t, from.y + Turn(from.y, to.y) * t, from.z + Turn(from.z, to.z) * t);
		}

		static float Wrap (float angle) {
			angle %= 360;
			return angle < 0 ? angle + 360 : angle;
		}

		static float Turn (float from, float to) {
			float turn = Wrap(to - from);
			return turn > 180 ? turn - 360 : turn;
		}
	}
}
