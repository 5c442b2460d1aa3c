/*
 * Moves scripted walkers, a vehicle, a patrol and a test agent through their points by playing
 * frames, then checks their positions to within 0.2, along with facing and animation state.
 */
using UnityEngine;
using Xunit;

public class WalkerTests : SceneTest {

	// Within the 0.2 that counts as reaching a point.
	static void Near (Component walker, float x, float z) {
		Assert.InRange(Vector3.Distance(walker.gameObject.transform.position, new Vector3(x, 0, z)), 0, 0.2f);
	}

	[Fact]
	public void AWalkerWaitsAtEachPointAndForTheOfficer () {
		move_towards walker = StageScene.Walker();
		// After 3 seconds the walker waits at (20, 6) with Speed 0.2, and a second later it faces
		// yaw 0.
		Play(3);
		Near(walker, 20, 6);
		Assert.Equal(0.2f, walker.GetComponent<Animator>().GetFloat("Speed"));
		Play(1);
		Near(walker, 20, 6);
		Assert.Equal(0, walker.transform.rotation.eulerAngles.y, 3);
		// After 10 more seconds it has reached (24, 6) and turned to about 90; end_protocol then
		// sends it on to (24, 12).
		Play(10);
		Near(walker, 24, 6);
		Assert.InRange(walker.transform.rotation.eulerAngles.y, 80, 100);
		walker.end_protocol();
		Play(5);
		Near(walker, 24, 12);
	}

	[Fact]
	public void ABlindBirthVehicleStartsAtItsStartPointAndDoesNotTurn () {
		move_towards vehicle = StageScene.Vehicle();
		Engine.Frame(0.02f);
		// It starts at (30, 2) after one frame and reaches (70, 2) within 11 seconds without
		// turning.
		Near(vehicle, 30, 2);
		Play(11);
		Near(vehicle, 70, 2);
		Assert.Equal(0, vehicle.transform.rotation.eulerAngles.y);
	}

	[Fact]
	public void ABlindBirthWithoutItsTagsLeaves () {
		StageScene.Vehicle();
		GameObject.Find("CarEnd").tag = "Untagged";
		Engine.Frame(0.02f);
		// Once CarEnd is untagged, the vehicle is gone after one frame.
		Assert.Null(GameObject.Find("Vehicle"));
	}

	[Fact]
	public void APatrolRunsThroughItsPointsAndStopsAtTheLast () {
		Terrorist_Move_Towords patrol = StageScene.Patrol();
		Play(3.1f);
		// At 3.1 seconds the patrol is running at (-10, 8); it ends at (-16, 8).
		Near(patrol, -10, 8);
		Assert.True(patrol.anim.GetBool("Run"));
		Play(10);
		Near(patrol, -16, 8);
	}

	[Fact]
	public void TheTestAgentGoesToItsTarget () {
		test agent = StageScene.TestAgent();
		Play(5);
		Near(agent, 5, -12);
	}
}
