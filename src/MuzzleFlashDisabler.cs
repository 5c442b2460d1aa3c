using UnityEngine;

public class MuzzleFlashDisabler : MonoBehaviour {

	public float flashTime = 0.1f;

	/// <summary>
	/// Hides the flash again flashTime seconds after it was shown.
	/// </summary>
	public void MuzzleFlashOnner () {
		Invoke("MuzzleFlashOff", flashTime);
	}

	void MuzzleFlashOff () {
		gameObject.SetActive(false);
	}
}
