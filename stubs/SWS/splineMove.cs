// Stand-in for SWS's splineMove: walks its transform along the path's waypoints in order at speed,
// straight between them.
using UnityEngine;

namespace SWS {
	public class splineMove : MonoBehaviour {
		public PathManager pathContainer;
		public float speed = 5;
		int next = -1;

		public void StartMove () {
			next = 0;
		}

		void Update () {
			if (next >= 0 && next < pathContainer.waypoints.Length) {
				Vector3 target = pathContainer.waypoints[next].position;
				transform.position = Vector3.MoveTowards(transform.position, target, speed * Time.deltaTime);
				if (transform.position == target) {
					next++;
				}
			}
		}
	}
}
