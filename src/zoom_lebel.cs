/*
 * Shows the zoom multiplier chosen on a slider, from 1 up to a ceiling worked out once in Start
 * from the current gun's zoom value.
 */
using UnityEngine;

public class zoom_lebel : MonoBehaviour {
	public UISlider slider_script;
	public UILabel label_of_zoom;
	int max_zoom_value;

	// Use this for initialization
	void Start () {
		int zoomValue;
		GunsModel gun = Singleton<WeaponsController>.Instance.GetGunModel();

		if(gun != null)
		{
			zoomValue = Singleton<WeaponsController>.Instance.GetGunModel().GetGunZoom();
		}
		else
		{
			zoomValue = 31;
		}

		// With the fallback of 31, the integer steps give 1, then max_zoom 20, max1 6 and a
		// ceiling of 6; a value of 62 gives 7.
		zoomValue/=31;

		int max_zoom = 20 + (zoomValue-1)*4;

		int max1 = 45 - max_zoom;
		max1/=4;

		max_zoom_value = 4 - max1 + 8;
	}
	
	// Update is called once per frame
	void Update () {
		float zoom = 1 + slider_script.value * (max_zoom_value - 1);
		label_of_zoom.text = zoom.ToString("0") +"[FF0000]x[-]";
	}
}
