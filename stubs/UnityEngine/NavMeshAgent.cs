// Stand-in for UnityEngine.NavMeshAgent: walks its transform straight to the destination at speed.
namespace UnityEngine {
	public class NavMeshAgent : Component {
		public float speed = 3.5f;
		bool hasPath;
		Vector3 destination;
		bool stopped;

		public bool SetDestination (Vector3 target) {
			destination = target;
			hasPath = true;
			stopped = false;
			return true;
		}

		public void ResetPath () {
			hasPath = false;
		}

		// Halts the agent until the next SetDestination.
		public void Stop (bool stopUpdates) {
			stopped = true;
		}

		internal void Step () {
			if (hasPath && !stopped) {
				transform.position = Vector3.MoveTowards(transform.position, destination, speed * Time.deltaTime);
			}
		}
	}
}
