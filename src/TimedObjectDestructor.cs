/*
 * Destroys its game object timeOut seconds after it wakes, and can first detach its children.
 */
using UnityEngine;
using System;
[Serializable()]
public class TimedObjectDestructor : MonoBehaviour
{
    public float timeOut;
    public bool detachChildren;

    public TimedObjectDestructor()
    {
        timeOut = 1f;
    }

    public virtual void Awake()
    {
        Invoke("DestroyNow", timeOut);
    }
    public virtual void DestroyNow()
    {
        if (detachChildren)
        {
            // Detached children become root objects and outlive this one.
            this.transform.DetachChildren();
        }
        DestroyObject(this.gameObject);
    }
    public virtual void Main()
    {
    }
}
