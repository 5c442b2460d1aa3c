using UnityEngine;

/// <summary>
/// Turns FPSmain on a first-touch drag, held within the limits that the stage set. The Y limits
/// bound the pitch with its sign flipped.
/// </summary>
public class FPSController : MonoBehaviour {

	public GameObject FPSmain;
	public float rotationXtemp;
	public float rotationYtemp;
	public float minimumX = -360F;
	public float maximumX = 360F;
	public float minimumY = -60F;
	public float maximumY = 60F;

	void FixedUpdate () {
		if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Moved) {
			rotationXtemp += Input.GetTouch(0).deltaPosition.x * 0.4f;
			rotationYtemp -= Input.GetTouch(0).deltaPosition.y * 0.4f;

			// Some stages give the limits as the start yaw shifted by 360.
			if (rotationXtemp > maximumX && rotationXtemp - 360 >= minimumX) {
				rotationXtemp -= 360;
			} else if (rotationXtemp < minimumX && rotationXtemp + 360 <= maximumX) {
				rotationXtemp += 360;
			}
			rotationXtemp = Mathf.Clamp(rotationXtemp, minimumX, maximumX);
			rotationYtemp = -Mathf.Clamp(-rotationYtemp, minimumY, maximumY);

			FPSmain.transform.localEulerAngles = new Vector3(rotationYtemp, rotationXtemp, 0);
		}
	}
}
