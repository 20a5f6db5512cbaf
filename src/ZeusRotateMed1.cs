/*
 * Turns the object 0.1 degrees about its local Y axis every frame.
 */
using UnityEngine;
using System;
[Serializable()]
public class ZeusRotateMed1 : MonoBehaviour
{

    public ZeusRotateMed1()
    {
    }

    public virtual void Update()
    {
        this.transform.Rotate(0, 0.1f, 0);
    }
    public virtual void Main()
    {
    }
}
