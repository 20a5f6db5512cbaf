using UnityEngine;

public class ROTATESHAFT1p : MonoBehaviour
{
    public float speed = 1.0f;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (STAT2.MININGONp == 1)
        {
            // STAT2 twin of ROTATESHAFT1: an mspeedp of 10 gives 20 degrees per second.
            transform.Rotate(Vector3.up, Time.deltaTime * (STAT2.mspeedp * 2));
        }
    }
}
