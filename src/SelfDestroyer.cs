using UnityEngine;

public class SelfDestroyer : MonoBehaviour {

	public float timeDelay;

	// Use this for initialization
	void Start () {
		// Removes the object timeDelay seconds after Start. A value of 0 removes it at the end of
		// the frame.
		Destroy(gameObject, timeDelay);
	}
}
