// MouseLook rotates the transform based on the mouse delta.
// Minimum and Maximum values can be used to constrain the possible rotation
using UnityEngine;

[AddComponentMenu("Camera-Control/Mouse Look")]
public class MouseLook : MonoBehaviour {

	/// <summary>
	/// The numeric values may be stored in scenes, so renumbering changes saved selections.
	/// </summary>
	public enum RotationAxes { MouseXAndY = 0, MouseX = 1, MouseY = 2 }
	public RotationAxes axes = RotationAxes.MouseXAndY;
	public float sensitivityX = 15F;
	public float sensitivityY = 15F;
	
	public float minimumX = -360F;
	public float maximumX = 360F;
	public float minimumY = -60F;
	public float maximumY = 60F;
	float rotationY = 0F;
	
	
	void Update ()
	{
		// Read the mouse input axis

		
		if (axes == RotationAxes.MouseXAndY)
		{
			// Yaw is read back from the transform, so it wraps freely and is not clamped.
			float rotationX = transform.localEulerAngles.y + Input.GetAxis("Mouse X") * sensitivityX;
			
			// Pitch is kept in a field rather than read from localEulerAngles, because those wrap
			// to 0..360 and a -60..60 clamp would misbehave.
			rotationY += Input.GetAxis("Mouse Y") * sensitivityY;
			rotationY = Mathf.Clamp(rotationY, minimumY, maximumY);
			// Negated so that moving the mouse up tilts the view up.
			transform.localEulerAngles = new Vector3(-rotationY, rotationX, 0);
		}
		else if (axes == RotationAxes.MouseX)
		{
			// Rotates relative to the current orientation, and pitch is left alone.
			transform.Rotate(0, Input.GetAxis("Mouse X") * sensitivityX, 0);
		}
		else
		{
			rotationY += Input.GetAxis("Mouse Y") * sensitivityY;
			rotationY = Mathf.Clamp(rotationY, minimumY, maximumY);
			// Keeps the current yaw and overwrites roll with zero.
			transform.localEulerAngles = new Vector3(-rotationY, transform.localEulerAngles.y, 0);
		}
		
	
	}
		
	
	/// <summary>
	/// Frozen so physics contacts cannot spin the body against the mouse-driven rotation.
	/// </summary>
	void Start ()
	{
		// Make the rigid body not change rotation
		if (GetComponent<Rigidbody>())
			GetComponent<Rigidbody>().freezeRotation = true;
	}
}
