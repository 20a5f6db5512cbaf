/*
 * While the space key is held, orbits this object around a target at a fixed distance, steered by
 * mouse movement. Start seeds the yaw and pitch from the current rotation. LateUpdate adds mouse
 * deltas to them, clamps the pitch, and places the object on a sphere around the target.
 */
using UnityEngine;
using System;
[Serializable()]
public class MouseOrbit : MonoBehaviour
{
    public Transform target;
    public float distance;
    public float xSpeed;
    public float ySpeed;
    public int yMinLimit;
    public int yMaxLimit;
    private float x;
    private float y;

    public MouseOrbit()
    {
        distance = 500f;
        xSpeed = 20f;
        ySpeed = 20f;
        yMinLimit = -80;
        yMaxLimit = 80;
    }

    public virtual void Start()
    {
        Vector3 angles = this.transform.eulerAngles;
        x = angles.y;
        y = angles.x;
        // Freezing rigidbody rotation keeps physics from fighting the rotation set each frame.
        if (this.GetComponent<Rigidbody>())
        {
            this.GetComponent<Rigidbody>().freezeRotation = true;
        }
    }
    public virtual void LateUpdate()
    {
        if (Input.GetKey("space") && target)
        {
            x += Input.GetAxis("Mouse X") * xSpeed * 0.02f;
            y -= Input.GetAxis("Mouse Y") * ySpeed * 0.02f;
            y = ClampAngle(y, yMinLimit, yMaxLimit);
            Quaternion rotation = Quaternion.Euler(y, x, 0);
            // The object sits distance units back along the rotated view axis, so at 500 it is 500
            // units behind the target.
            Vector3 position = rotation * new Vector3(0, 0, -distance) + target.position;
            this.transform.rotation = rotation;
            this.transform.position = position;
        }
    }

    /// <summary>
    /// Wraps the angle once at ±360 before clamping, so -370 becomes -10 and then stays -10 within
    /// -80..80.
    /// </summary>
    public static float ClampAngle(float angle, float min, float max)
    {
        if (!(angle >= -360))
        {
            angle += 360;
        }
        if (!(angle <= 360))
        {
            angle -= 360;
        }
        return Mathf.Clamp(angle, min, max);
    }
    public virtual void Main()
    {
    }
}
