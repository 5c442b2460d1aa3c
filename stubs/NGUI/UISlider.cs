// Stand-in for NGUI's UISlider: its value, 0..1.
using UnityEngine;

public class UISlider : MonoBehaviour {
	public float value;
}
