using UnityEngine;

public class ROTATESHAFT1 : MonoBehaviour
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
            // Opposite axis at double rate: an mspeed of 10 gives 20 degrees per second.
            transform.Rotate(Vector3.up, Time.deltaTime * (STAT.mspeed * 2));
        }
    }
}
