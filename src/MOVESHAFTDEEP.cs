/*
 * Each frame, moves this object to x 77, y 56 minus five times STAT.LAYER.
 */
using UnityEngine;
 
public class MOVESHAFTDEEP : MonoBehaviour
{
   

    public float deep;
         
    void Start ()
    {
    
    }
   
    void Update ()
        {
		
	deep = ((STAT.LAYER*5)-55)*-1;
	transform.position = new Vector3(77, deep +1f, 0f);
	}
}
