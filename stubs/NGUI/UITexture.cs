// Stand-in for NGUI's UITexture: a blank texture widget.
using UnityEngine;

public class UITexture : MonoBehaviour {
}
