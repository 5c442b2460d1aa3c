/*
 * Turns this transform with the first touch's drag on Android, using a slower rate while the gun
 * is zoomed, adding a small drifting wobble and easing the angles toward their targets over
 * successive fixed steps.
 */
using System;
using UnityEngine;

// MouseLook rotates the transform based on the touch delta.
// Minimum and Maximum values can be used to constrain the possible rotation

[AddComponentMenu("Camera-Control/Mouse Look")]
public class MouseLook : MonoBehaviour
{
    private Gun _gun;
	public enum RotationAxes
	{
        MouseXAndY = 0,
        MouseX = 1,
        MouseY = 2
	}
    public RotationAxes axes = RotationAxes.MouseXAndY;
    public float sensitivityX = 15F;
	public float sensitivityY = 15F;
	public float minimumX = -360F;
	public float maximumX = 360F;
	public float minimumY = -60F;
	public float maximumY = 60F;
	public float rotationX = -180f;
	public float rotationXtemp = -180f;
    public float rotationY = 0f;
    private float rotationYtemp = 0f;
	public float noiseX = 0.1f;
	public float noiseY = 0.1f;
	private float noisedeltaX = 0f;
	private float noisedeltaY = 0f;
	
    void Start ()
    {
        noisedeltaX = 0f;
		noisedeltaY = 0f;
    }
	
    void FixedUpdate ()
    {
		if (Application.platform == RuntimePlatform.Android) {
		if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Moved){
			
			// The gun is looked up on every moved-touch step, and if no object is tagged Gun the
			// sensitivities keep their last values.
			GameObject gunObject = GameObject.FindGameObjectWithTag("Gun");
			_gun = gunObject != null ? gunObject.GetComponent<Gun>() : null;
			
			if(axes == RotationAxes.MouseXAndY)
            {
				if(_gun!=null){
			if(_gun.Zooming){
				sensitivityX = 0.08f;
					sensitivityY = 0.08f;
				}else{
					sensitivityX = 0.4f;
					sensitivityY = 0.4f;
				}
				}
		
				// Each step moves the wobble 1/100 of the way toward cos(time) times a random
				// whole number from -10 to 9, divided by 5 and scaled by noiseX, so with 0.1 it
				// stays within about ±0.2.
				noisedeltaX += ((Mathf.Cos (Time.time) * UnityEngine.Random.Range(-10,10)/5 * noiseX) - noisedeltaX) / 100 * Time.timeScale;
				noisedeltaY += ((Mathf.Sin (Time.time) * UnityEngine.Random.Range(-10,10)/5 * noiseY) - noisedeltaY) / 100  * Time.timeScale;
			
				rotationXtemp += (Input.GetTouch(0).deltaPosition.x * sensitivityX * +1) + noisedeltaX;
				rotationYtemp += (Input.GetTouch(0).deltaPosition.y * sensitivityY * +1) + noisedeltaY;
				rotationYtemp = Mathf.Clamp (rotationYtemp, minimumY, maximumY);

				// The applied angle closes a third of the gap each step: a target of -170 from
				// -180 gives -176.67.
				rotationX += (rotationXtemp - rotationX)/3 *Time.timeScale;
				rotationY += (rotationYtemp - rotationY)/3 *Time.timeScale;
			
				rotationY = Mathf.Clamp (rotationY, minimumY, maximumY);
				rotationX = Mathf.Clamp (rotationX, minimumX, maximumX);
			
				// Inside FixedUpdate, Time.deltaTime is the fixed step, so 0.02 s gives a blend
				// factor of 0.18.
				transform.rotation = Quaternion.Lerp (transform.rotation, Quaternion.Euler(-rotationY, rotationX, 0),  9 * Time.deltaTime );
				}
			}
		}
		
		// Reaching either ±360 limit resets both yaw values to 0 so turning can go on.
		if (rotationX >= 360) {
			rotationX = 0;
			rotationXtemp = 0;
		}
		if (rotationX <= -360) {
			rotationX = 0;
			rotationXtemp = 0;
		}
    }
}
