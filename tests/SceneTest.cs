using System;
using UnityEngine;
using Xunit;

// The engine's scene is one for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the scene on the stand-in's frame loop, 50 frames a second.
/// </summary>
public abstract class SceneTest {

	protected SceneTest () {
		Engine.Clear();
	}

	protected static void Play (float seconds, params Touch[] touches) {
		for (float t = 0; t < seconds; t += 0.02f) {
			Input.touches = touches;
			Engine.Frame(0.02f);
		}
	}

	// Plays until the condition holds; false if it did not within the time.
	protected static bool PlayUntil (Func<bool> condition, float seconds) {
		for (float t = 0; t < seconds && !condition(); t += 0.02f) {
			Engine.Frame(0.02f);
		}
		return condition();
	}

	protected static Touch Drag (float x, float y) {
		return new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(x, y) };
	}
}
