/*
 * Sets the Shake trigger on cameraAnimator, which must be assigned before PlayCameraShakeAnimation
 * is called.
 */
using UnityEngine;

public class GunHanddle : MonoBehaviour {

	public Animator cameraAnimator;

	public void PlayCameraShakeAnimation () {
		cameraAnimator.SetTrigger("Shake");
	}
}
