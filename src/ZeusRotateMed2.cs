/*
 * Turns the object 0.05 degrees about its local Y axis every frame.
 */
using UnityEngine;
using System;
[Serializable()]
public class ZeusRotateMed2 : MonoBehaviour
{

    public ZeusRotateMed2()
    {
    }

    public virtual void Update()
    {
        this.transform.Rotate(0, 0.05f, 0);
    }
    public virtual void Main()
    {
    }
}
