/*
 * Each frame, turns the object by a random 1 or 2 degrees per second on each axis.
 */
using UnityEngine;
using System;
[Serializable()]
public class ZeusRotateMed : MonoBehaviour
{

    public ZeusRotateMed()
    {
    }

    public virtual void Update()
    {
        this.transform.Rotate((UnityEngine.Random.Range(1, 3) * Time.deltaTime), (UnityEngine.Random.Range(1, 3) * Time.deltaTime), (UnityEngine.Random.Range(1, 3) * Time.deltaTime));
    }
    public virtual void Main()
    {
    }
}
