// Stand-in for UnityEngine.Vector2: a touch's movement on the screen.
namespace UnityEngine {
	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}
	}
}
