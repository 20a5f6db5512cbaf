using UnityEngine;

public class ROTATESHAFT : MonoBehaviour
{
    public float speed = 1.0f;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (STAT.MININGON == 1)
        {
            // Turns STAT.mspeed degrees per second, independent of frame rate. An mspeed of 0
            // leaves the shaft still.
            transform.Rotate(Vector3.down, Time.deltaTime * STAT.mspeed);
        }
    }
}
