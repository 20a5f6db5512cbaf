using UnityEngine;

public class ROTATESHAFTp : MonoBehaviour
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
            // STAT2 twin of ROTATESHAFT, turning mspeedp degrees per second about local down.
            transform.Rotate(Vector3.down, Time.deltaTime * STAT2.mspeedp);
        }
    }
}
