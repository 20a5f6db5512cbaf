using UnityEngine;

public class SOUNDMANAGER : MonoBehaviour
{
    public AudioClip sound01;
    public AudioClip sound02;
    public AudioClip sound03;
    public AudioClip sound04;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void MOTORSOUNDON()
    {
        // The MOTORSOUND flag means this starts the loop only once, and later calls leave the
        // playing clip alone. It reads STAT's flag, not STAT2's.
        if (STAT.MOTORSOUND == 0)
        {
            // Needs an AudioSource on this object. Priority 0 is the highest, so other sources are
            // culled before this one.
            GetComponent<AudioSource>().clip = sound01;
            GetComponent<AudioSource>().priority = 0;
            GetComponent<AudioSource>().loop = true;
            GetComponent<AudioSource>().volume = 10.0f;
            GetComponent<AudioSource>().Play();
            STAT.MOTORSOUND = 1;
        }
    }
}
