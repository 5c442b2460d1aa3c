// Stand-in for UnityEngine.Input: the example and tests set this frame's touches.
namespace UnityEngine {
	public static class Input {
		public static Touch[] touches = new Touch[0];

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch (int index) {
			return touches[index];
		}
	}
}
