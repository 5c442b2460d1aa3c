using UnityEngine;

/// <summary>
/// Holds the NGUI blood texture set in the inspector. The colour fields start at zero.
/// </summary>
public class TransparencyChanger : MonoBehaviour {

	public UITexture bloodTex;

	private float r;
	private float g;
	private float b;
	private float a;

	// Use this for initialization
	void Start () {
	}	

	// Update is called once per frame
	void Update () {	
	}
}
