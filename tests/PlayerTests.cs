/*
 * Drives the player's view, touch look, damage and zoom label through stages built by StageScene,
 * stepping frames of 0.02 seconds and checking angles, limits and scene objects. Each test picks a
 * stage, runs one frame so the stage's start-up code applies, then feeds drag touches through Play
 * and asserts the resulting values.
 */
using UnityEngine;
using Xunit;

public class PlayerTests : SceneTest {

	static FPSController StartStage (int chapter, int stage) {
		StageScene.Choose(chapter, stage, null);
		FPSController view = StageScene.Player().GetComponent<FPSController>();
		// One frame lets the stage's start-up code set the view before the caller reads it.
		Engine.Frame(0.02f);
		return view;
	}

	static string Angles (FPSController view) {
		// Returned as text, so the assertions compare angles rounded to one decimal.
		return view.FPSmain.transform.localEulerAngles.ToString();
	}

	[Fact]
	public void StageStartSetsTheViewAndLimitsStartsTheEnemiesAndClearsTheProps () {
		StageScene.Choose(1, 1, null);
		GameObject player = StageScene.Player();
		StageScene.Enemy(1, 0, 20);
		Engine.Frame(0.02f);

		FPSController view = player.GetComponent<FPSController>();
		// Yaw 353 is the -7 of rotationXtemp plus 360.
		Assert.Equal("(16.0, 353.0, 0.0)", Angles(view));
		Assert.Equal(new float[] { -7, 16, -40, 20, -40, -10 },
			new float[] { view.rotationXtemp, view.rotationYtemp, view.minimumX, view.maximumX, view.minimumY, view.maximumY });
		Assert.Null(GameObject.Find("UsedCrate"));
		// No jump on the first drag.
		Play(0.02f, Drag(0, 0));
		Assert.Equal("(16.0, 353.0, 0.0)", Angles(view));
		// The enemy placed above must hurt the player within 20 seconds.
		Assert.True(PlayUntil(() => player.GetComponent<PlayerManager>().health < 100, 20));
	}

	[Fact]
	public void AnUnlistedStageLeavesTheControllerAsItWas () {
		FPSController view = StartStage(4, 1);
		Assert.Equal("(0.0, 0.0, 0.0)", Angles(view));
		// -360 to 360 are the limits left when the stage sets none.
		Assert.Equal(new float[] { -360, 360 }, new float[] { view.minimumX, view.maximumX });
		Assert.Null(GameObject.Find("UsedCrate"));
	}

	[Fact]
	public void ADragTurnsTheViewWithinTheStageLimits () {
		FPSController view = StartStage(1, 4);
		Play(0.02f, Drag(10, 5));
		Assert.Equal("(7.0, 322.0, 0.0)", Angles(view));
		// A large drag held for a second ends at pitch 40 and yaw 340, the edges of this stage's
		// limits, and with no touch afterwards the view stays there.
		Play(1, Drag(100, -100));
		Assert.Equal("(40.0, 340.0, 0.0)", Angles(view));
		Play(1);
		Assert.Equal("(40.0, 340.0, 0.0)", Angles(view));
	}

	// Stage 1-3 starts at yaw 179 with its limits given as -200..-150.
	[Theory]
	[InlineData(2, -179)]
	[InlineData(-100, -150)]
	public void AYawIsTaken360IntoLimitsShiftedBy360 (float drag, float yaw) {
		FPSController view = StartStage(1, 3);
		Play(0.02f, Drag(drag / 0.4f, 0));
		// The first case lands inside the limits at -179; the second ends clamped at the -150
		// edge.
		Assert.Equal(yaw, view.rotationXtemp, 3);
	}

	[Fact]
	public void TouchLookTurnsTheCameraSlowerWhileZooming () {
		StartStage(1, 1);
		MouseLook look = GameObject.Find("Main Camera").GetComponent<MouseLook>();
		Play(0.02f, Drag(10, 0));
		// Starting from -180, a drag of 10 moves rotationXtemp by 4, and by 0.8 while the gun is
		// zooming.
		Assert.Equal(-176, look.rotationXtemp, 1);
		Assert.NotEqual(0, look.transform.rotation.eulerAngles.y);

		GameObject.FindGameObjectWithTag("Gun").GetComponent<Gun>().Zooming = true;
		Play(0.02f, Drag(10, 0));
		Assert.Equal(-175.2, look.rotationXtemp, 1);

		// With no gun in the scene, the last sensitivity holds.
		GameObject.FindGameObjectWithTag("Gun").tag = "Untagged";
		Play(0.02f, Drag(10, 0));
		// -174.4 is another 0.8 step from -175.2.
		Assert.Equal(-174.4, look.rotationXtemp, 1);
	}

	[Fact]
	public void TouchLookLeavesThePitchLimitAsSoonAsTheDragTurnsBack () {
		StartStage(1, 1);
		MouseLook look = GameObject.Find("Main Camera").GetComponent<MouseLook>();
		Play(1, Drag(0, 1000));
		Assert.Equal(60, look.rotationY, 3);
		Play(0.02f, Drag(0, -50));
		// The drag back lowers the pitch from 60 to about 53 at once, without first undoing the
		// overshoot of the 1000-unit drag.
		Assert.Equal(53, look.rotationY, 0);
	}

	[Fact]
	public void TouchLookIgnoresTouchesOffAndroidButStillWraps () {
		StartStage(1, 1);
		MouseLook look = GameObject.Find("Main Camera").GetComponent<MouseLook>();
		Application.platform = RuntimePlatform.WindowsEditor;
		Play(0.02f, Drag(10, 0));
		// Off Android the drag is ignored and rotationXtemp stays at -180.
		Assert.Equal(-180, look.rotationXtemp);
		look.rotationX = 360;
		Play(0.02f);
		// A rotationX of 360 wraps to 0 on the next frame, and rotationXtemp follows.
		Assert.Equal(new float[] { 0, 0 }, new float[] { look.rotationX, look.rotationXtemp });
	}

	[Fact]
	public void NoHealthLeftEndsTheGameAndTheEnemiesLeave () {
		StageScene.Choose(1, 1, null);
		PlayerManager player = StageScene.Player().GetComponent<PlayerManager>();
		StageScene.Enemy(1, 0, 20);
		StageScene.Enemy(2, 5, 20);
		Engine.Frame(0.02f);
		player.health = 20;
		player.DamageToPlayer();
		Engine.Frame(0.02f);
		// From 20 health the first hit leaves the game running, so both enemies remain.
		Assert.Equal(2, GameObject.FindGameObjectsWithTag("Enemies").Length);
		player.DamageToPlayer();
		Engine.Frame(0.02f);
		// The second hit ends the game and every enemy is gone.
		Assert.Empty(GameObject.FindGameObjectsWithTag("Enemies"));
	}

	[Theory]
	[InlineData(62, 0.5f, "4[FF0000]x[-]")]
	[InlineData(0, 1, "6[FF0000]x[-]")]
	public void TheZoomLabelShowsTheSliderAgainstTheGunsZoom (int zoom, float slider, string label) {
		// A zoom of 0 passes no gun model to the stage.
		StageScene.Choose(1, 1, zoom == 0 ? null : new GunsModel { zoom = zoom });
		zoom_lebel zoomLabel = StageScene.ZoomLabel();
		zoomLabel.slider_script.value = slider;
		Engine.Frame(0.02f);
		// Slider 0.5 against zoom 62 shows 4, and slider 1 with no gun model shows 6.
		Assert.Equal(label, zoomLabel.label_of_zoom.text);
	}
}
