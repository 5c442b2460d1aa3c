/*
 * Builds a stage's objects in code and returns the parts that tests and the example drive. Choose
 * empties the engine and records the menu's chapter, stage and gun. It must run before the other
 * builders, because its Engine.Clear would wipe anything made earlier. Load then adds the player,
 * four enemies, the moving agents and the zoom label. The small helpers at the end make named,
 * placed or tagged objects.
 */
using UnityEngine;

/// <summary>
/// Builds a stage's scene from the game's classes, as the stage's scene file would hold it.
/// </summary>
public static class StageScene {

	// The mission menu's choice: chapter, stage and gun (null when none is chosen).
	public static void Choose (int chapter, int stage, GunsModel gun) {
		// Clear also resets time, touches, assets and the platform, so each stage starts from time
		// 0.
		Engine.Clear();
		MissionController.Instance.selectedMission = chapter;
		MissionController.Instance.selectedLevel = stage;
		Singleton<WeaponsController>.Instance.selectedGun = gun;
	}

	public static void Load (int chapter, int stage) {
		// The gun's zoom of 62 is the value the example prints at the start.
		Choose(chapter, stage, new GunsModel { zoom = 62 });
		Player();
		for (int type = 1; type <= 4; type++) {
			// Places the four enemies on a row at z 30: types 1..4 get x -9, -3, 3 and 9.
			Enemy(type, type * 6 - 15, 30);
		}
		Walker();
		Vehicle();
		Patrol();
		TestAgent();
		ZoomLabel();
	}

	/// <summary>
	/// The player with its view, camera and gun, and what the enemies and the stage start look up.
	/// </summary>
	public static GameObject Player () {
		// The camera is found by its name, not by a tag.
		GameObject camera = new GameObject("Main Camera");
		camera.AddComponent<MouseLook>();
		Tagged("Gun", "Gun").AddComponent<Gun>();
		GameObject player = Tagged("Player", "Player");
		player.AddComponent<FPSController>().FPSmain = new GameObject("FPSmain");
		player.AddComponent<SetPlayerPositionAndRange>();
		player.AddComponent<PlayerManager>();
		// The shake trigger lands on the camera's Animator, which is where the tests read "Shake".
		player.AddComponent<GunHanddle>().cameraAnimator = camera.AddComponent<Animator>();

		new GameObject("SoundManagerGamePlay");
		Tagged("MissionProps", "MissionProps").AddComponent<DestroyUsedItems>().usedItems =
			new GameObject[] { new GameObject("UsedCrate"), new GameObject("UsedRope") };

		// Named Player_BloodSplatter, but looked up by the tag PlayerBloodSplatter.
		GameObject blood = Tagged("Player_BloodSplatter", "PlayerBloodSplatter");
		blood.AddComponent<SelfDestroyer>().timeDelay = 1.5f;
		blood.AddComponent<TransparencyChanger>().bloodTex = blood.AddComponent<UITexture>();
		// Put takes the splatter out of the scene and keeps it as an asset under its own name.
		Resources.Put("Player_BloodSplatter", blood);
		return player;
	}

	public static TerroistAnimController Enemy (int type, float x, float z) {
		GameObject flash = new GameObject("MuzzleFlash" + type);
		flash.AddComponent<MuzzleFlashDisabler>();
		// The flash starts hidden.
		flash.SetActive(false);
		GameObject enemy = Tagged("Enemy" + type, "Enemies");
		enemy.transform.position = new Vector3(x, 0, z);
		enemy.AddComponent<Animator>();
		TerroistAnimController controller = enemy.AddComponent<TerroistAnimController>();
		controller.terroristType = type;
		controller._gunMuzzleFlash = flash;
		// Only type 4 gets a path: first x + 4 along, then 6 further in z. From (0, 20) this ends
		// at (4, 0, 26).
		if (type == 4) {
			SWS.PathManager path = new GameObject("EnemyPath").AddComponent<SWS.PathManager>();
			path.waypoints = new Transform[] { Point("Cover1", x + 4, z), Point("Cover2", x + 4, z + 6) };
			enemy.AddComponent<SWS.splineMove>().pathContainer = path;
		}
		return controller;
	}

	// A guest who waits at the gate for the officer.
	public static move_towards Walker () {
		move_towards walker = Agent("Walker", 20, 2).AddComponent<move_towards>();
		walker.gameObject.AddComponent<Animator>();
		walker.type_of_entity = move_towards.entity_type.is_human;
		// invoke_time and wait_for_officer each give one entry for each of the three target
		// points.
		walker.target_pts = new Transform[] { Point("Gate", 20, 6), Point("Door", 24, 6), Point("Hall", 24, 12) };
		walker.invoke_time = new float[] { 2, 1, 0 };
		walker.having_protocol = true;
		walker.wait_for_officer = new bool[] { false, true, false };
		return walker;
	}

	// A car born where the start_point and end_point tags stand.
	public static move_towards Vehicle () {
		// The car's start and end are these two tagged objects at x 30 and 70. The agent itself
		// starts at the origin.
		Tagged("CarStart", "start_point").transform.position = new Vector3(30, 0, 2);
		Tagged("CarEnd", "end_point").transform.position = new Vector3(70, 0, 2);
		move_towards vehicle = Agent("Vehicle", 0, 0).AddComponent<move_towards>();
		vehicle.type_of_entity = move_towards.entity_type.is_vehicle;
		vehicle.is_blind_birth = true;
		vehicle.speed = 4;
		return vehicle;
	}

	public static Terrorist_Move_Towords Patrol () {
		Terrorist_Move_Towords patrol = Agent("Patrol", -10, 2).AddComponent<Terrorist_Move_Towords>();
		patrol.gameObject.AddComponent<Animator>();
		// Sets the script's field named transform to its object's transform.
		patrol.transform = patrol.gameObject.transform;
		patrol.target_pts = new Transform[] { Point("Post1", -10, 8), Point("Post2", -16, 8) };
		patrol.invoke_time = new float[] { 2, 2 };
		patrol.speed = 2;
		return patrol;
	}

	public static test TestAgent () {
		test agent = Agent("TestAgent", 5, -2).AddComponent<test>();
		// The agent's transform field points at a separate target object at (5, 0, -12), not at
		// its own object.
		agent.transform = Point("TestTarget", 5, -12);
		return agent;
	}

	public static zoom_lebel ZoomLabel () {
		zoom_lebel zoom = new GameObject("ZoomLabel").AddComponent<zoom_lebel>();
		zoom.slider_script = new GameObject("ZoomSlider").AddComponent<UISlider>();
		zoom.label_of_zoom = zoom.gameObject.AddComponent<UILabel>();
		return zoom;
	}

	static GameObject Agent (string name, float x, float z) {
		GameObject agent = new GameObject(name);
		// All agents stand at height 0.
		agent.transform.position = new Vector3(x, 0, z);
		agent.AddComponent<NavMeshAgent>();
		return agent;
	}

	static Transform Point (string name, float x, float z) {
		GameObject point = new GameObject(name);
		point.transform.position = new Vector3(x, 0, z);
		return point.transform;
	}

	static GameObject Tagged (string name, string tag) {
		GameObject gameObject = new GameObject(name);
		// Without this, an object keeps the tag "Untagged".
		gameObject.tag = tag;
		return gameObject;
	}
}
