/*
 * Plays a one-minute stage run at 50 frames a second and prints a log. Main builds the scene
 * through StageScene.Load, then runs 3000 frames of 0.02 s. At set frames it injects touch drags
 * and fires scripted events through At. Every 50th frame, Report prints the values that changed
 * since the last report, with `shown` holding what was last printed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays Unity's part for one stage: loads its scene, plays a minute of frames with the player's
/// and the officer's input, and prints once a second what changed.
/// </summary>
public static class Program {

	/// <summary>
	/// Each report key mapped to the text last printed for it; a key missing here always counts as
	/// changed.
	/// </summary>
	static Dictionary<string, string> shown = new Dictionary<string, string>();

	public static void Main (string[] args) {
		int chapter = int.Parse(args[0]), stage = int.Parse(args[1]);
		StageScene.Load(chapter, stage);
		Console.WriteLine("chapter " + chapter + " stage " + stage + ", gun zoom 62");
		for (int frame = 1; frame <= 3000; frame++) {
			// Engine.Frame empties Input.touches at its end, so the drag has to be set again
			// before each of its frames (151..200, then 1001..1050). With FPSController's 0.4
			// factor, each frame turns the yaw by 0.8 and the pitch by -0.4. That is 40 and -20
			// over a drag, before the limits clamp them.
			if (frame > 150 && frame <= 200 || frame > 1000 && frame <= 1050) {
				// A drag right and up, then back with the scope up.
				float way = frame > 1000 ? -1 : 1;
				Input.touches = new Touch[] { new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(2 * way, way) } };
			}
			// The drag itself comes from the touch block above; this call only prints the event.
			At(frame, 150, "the player drags right and up for 1 s", () => { });
			At(frame, 1000, "the player raises the scope and drags back for 1 s", () => Find<Gun>("Gun").Zooming = true);
			At(frame, 1100, "the player lowers the scope", () => Find<Gun>("Gun").Zooming = false);
			At(frame, 1250, "the officer ends the protocol", () => Find<move_towards>("Walker").end_protocol());
			At(frame, 1500, "the zoom slider goes to half", () => Find<UISlider>("ZoomSlider").value = 0.5f);
			At(frame, 1750, "the player fires the last bullet", LastBullet);
			// Scripted actions and touches take effect in this frame's FixedUpdate and Update.
			Engine.Frame(0.02f);
			if (frame % 50 == 0) {
				// frame / 50 is the elapsed second, e.g. frame 150 gives 3.
				Report(frame / 50);
			}
		}
	}

	static void At (int frame, int at, string what, Action action) {
		if (frame == at) {
			// Prints the time in seconds: frame 1750 gives 35.
			Console.WriteLine(at / 50f + "s: " + what);
			action();
		}
	}

	static void LastBullet () {
		// Only the first active object tagged Enemies in scene order is hit.
		GameObject target = GameObject.FindGameObjectWithTag("Enemies");
		Console.WriteLine("    it hits " + (target == null ? "no one" : target.name));
		if (target != null) {
			target.GetComponent<TerroistAnimController>().DisableAllAnimtionsOnLastBulletHit();
		}
	}

	static T Find<T> (string name) where T : Component {
		// The named object must be active in the scene, or this fails on null.
		return GameObject.Find(name).GetComponent<T>();
	}

	static void Report (int second) {
		GameObject player = GameObject.Find("Player");
		FPSController view = player.GetComponent<FPSController>();
		Dictionary<string, string> now = new Dictionary<string, string>();
		now["view"] = view.FPSmain.transform.localEulerAngles + " yaw " + view.rotationXtemp.ToString("0.#") + " in " + view.minimumX + ".." + view.maximumX
			+ ", pitch " + view.rotationYtemp.ToString("0.#") + " with -pitch in " + view.minimumY + ".." + view.maximumY;
		now["player at"] = player.transform.position + " " + player.transform.rotation.eulerAngles;
		MouseLook look = Find<MouseLook>("Main Camera");
		now["camera"] = look.transform.rotation.eulerAngles + " aiming at yaw " + look.rotationXtemp.ToString("0.#");
		now["health"] = player.GetComponent<PlayerManager>().health.ToString();
		// DefaultIfEmpty puts "none left" in place of an empty join once no tagged enemy is
		// active.
		now["enemies"] = string.Join(" ", GameObject.FindGameObjectsWithTag("Enemies").Select(Attack).DefaultIfEmpty("none left"));
		foreach (string name in new string[] { "Walker", "Vehicle", "Patrol", "TestAgent" }) {
			GameObject walker = GameObject.Find(name);
			// GameObject.Find skips inactive and removed objects, so either reads as "gone".
			now[name] = walker == null ? "gone" : walker.transform.position.ToString();
		}
		now["zoom label"] = Find<UILabel>("ZoomLabel").text;
		// Collects only keys that are new or whose text differs, so the first report prints
		// everything.
		string changed = string.Join("; ", now.Where(p => !shown.ContainsKey(p.Key) || shown[p.Key] != p.Value).Select(p => p.Key + " " + p.Value));
		foreach (KeyValuePair<string, string> p in now) {
			shown[p.Key] = p.Value;
		}
		if (changed != "") {
			Console.WriteLine(second + "s: " + changed);
		}
	}

	static string Attack (GameObject enemy) {
		Animator animator = enemy.GetComponent<Animator>();
		// Keeps the flags whose Animator bool is true, joined as e.g. "CrouchShoot+run". A speed
		// of 0 adds "(frozen)".
		string flags = string.Join("+", new string[] { "CrouchShoot", "LeftShoot", "RightShoot", "run" }.Where(animator.GetBool));
		return enemy.name + ":" + (flags == "" ? "waits" : flags) + (animator.speed == 0 ? "(frozen)" : "");
	}
}
