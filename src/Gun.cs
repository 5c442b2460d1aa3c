using UnityEngine;

public class Gun : MonoBehaviour {

	// True while the scope is up.
	public bool Zooming;
}
