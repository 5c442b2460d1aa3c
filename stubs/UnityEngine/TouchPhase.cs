// Stand-in for UnityEngine.TouchPhase.
namespace UnityEngine {
	public enum TouchPhase {
		Moved
	}
}
