// Stand-in for UnityEngine.Touch.
namespace UnityEngine {
	public struct Touch {
		public TouchPhase phase;
		public Vector2 deltaPosition;
	}
}
