/*
 * Each frame, moves this object to x 77, y 56 minus five times STAT2.LAYERp.
 */
using UnityEngine;
 
public class MOVESHAFTDEEPp : MonoBehaviour
{
   

    public float deep;
         
    void Start ()
    {
    
    }
   
    void Update ()
        {
		
	deep = ((STAT2.LAYERp*5)-55)*-1;
	transform.position = new Vector3(77, deep +1f, 0f);
	}
}
