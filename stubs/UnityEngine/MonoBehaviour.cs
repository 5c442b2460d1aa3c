// Stand-in for UnityEngine.MonoBehaviour: Unity's messages by name, Invoke and coroutines.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour : Component {
		class Pending {
			public float due;
			public string methodName;
			public IEnumerator routine;
		}

		internal bool awoken, started;
		List<Pending> pending = new List<Pending>();

		public void Invoke (string methodName, float time) {
			pending.Add(new Pending { due = Time.time + time, methodName = methodName });
		}

		public void CancelInvoke (string methodName) {
			pending.RemoveAll(p => p.routine == null && p.methodName == methodName);
		}

		// Runs to the first yield now, like Unity.
		public void StartCoroutine (IEnumerator routine) {
			Resume(new Pending { routine = routine });
		}

		public void StartCoroutine (string methodName) {
			StartCoroutine((IEnumerator)Call(methodName));
		}

		public static void print (object message) {
			System.Console.Error.WriteLine(message);
		}

		void Resume (Pending step) {
			if (step.routine.MoveNext()) {
				WaitForSeconds wait = step.routine.Current as WaitForSeconds;
				step.due = Time.time + (wait == null ? 0 : wait.seconds);
				pending.Add(step);
			}
		}

		// Invokes and coroutine waits that have fallen due; a cancelled one is skipped.
		internal void RunDue () {
			foreach (Pending step in pending.Where(p => p.due <= Time.time).ToList()) {
				if (pending.Remove(step)) {
					if (step.routine == null) {
						Call(step.methodName);
					} else {
						Resume(step);
					}
				}
			}
		}

		// Calls a method of the script by name, as Unity sends its messages; a script's exception is not wrapped.
		internal object Call (string methodName) {
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
			return method == null ? null : method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
		}

		internal override Component Copy () {
			MonoBehaviour copy = (MonoBehaviour)base.Copy();
			copy.awoken = copy.started = false;
			copy.pending = new List<Pending>();
			return copy;
		}
	}
}
