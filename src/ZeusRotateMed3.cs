/*
 * Turns the object 0.13 degrees the opposite way about local Y every frame.
 */
using UnityEngine;
using System;
[Serializable()]
public class ZeusRotateMed3 : MonoBehaviour
{

    public ZeusRotateMed3()
    {
    }

    public virtual void Update()
    {
        this.transform.Rotate(0, -0.13f, 0);
    }
    public virtual void Main()
    {
    }
}
