// Stand-in for SWS's PathManager: a path's waypoints.
using UnityEngine;

namespace SWS {
	public class PathManager : MonoBehaviour {
		public Transform[] waypoints;
	}
}
