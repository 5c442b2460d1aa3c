// Stand-in for NGUI's UILabel: its text, with NGUI's colour markup.
using UnityEngine;

public class UILabel : MonoBehaviour {
	public string text;
}
