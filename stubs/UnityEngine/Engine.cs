// The stand-in's own part of Unity: the frame loop that plays the scene, and its emptying for a test.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public static class Engine {
		// One frame: Awake and Start of new scripts, FixedUpdate, Update, due Invokes and coroutines,
		// the agents' steps, then the frame's destroys.
		public static void Frame (float deltaTime) {
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			List<MonoBehaviour> running = Behaviours(true);
			foreach (MonoBehaviour behaviour in running.Where(b => !b.awoken)) {
				behaviour.awoken = true;
				behaviour.Call("Awake");
			}
			foreach (MonoBehaviour behaviour in running.Where(b => !b.started)) {
				behaviour.started = true;
				behaviour.Call("Start");
			}
			Behaviours(true).ForEach(b => b.Call("FixedUpdate"));
			Behaviours(true).ForEach(b => b.Call("Update"));
			Behaviours(false).ForEach(b => b.RunDue());
			foreach (NavMeshAgent agent in GameObject.scene.SelectMany(o => o.components.OfType<NavMeshAgent>()).ToList()) {
				agent.Step();
			}
			GameObject.scene.RemoveAll(o => o.destroyAt <= Time.time);
			Input.touches = new Touch[0];
		}

		public static void Clear () {
			GameObject.scene.Clear();
			Resources.assets.Clear();
			Time.time = 0;
			Input.touches = new Touch[0];
			Application.platform = RuntimePlatform.Android;
		}

		// Scripts of the scene: with running, only those on active objects.
		static List<MonoBehaviour> Behaviours (bool running) {
			return GameObject.scene.Where(o => o.activeSelf || !running).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}
	}
}
