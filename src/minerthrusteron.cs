/*
 * Shows both thruster objects while STAT2.MININGONp is 1 and hides them while it is 0, checking
 * every frame; other values change nothing.
 */
using UnityEngine;

public class minerthrusteron : MonoBehaviour
{
    public GameObject thruster1;
    public GameObject thruster2;
    // Update is called once per frame
    void Update()
    {
        if (STAT2.MININGONp == 1)
        {
            thruster1.SetActive(true);
            thruster2.SetActive(true);
        }
        if (STAT2.MININGONp == 0)
        {
            thruster1.SetActive(false);
            thruster2.SetActive(false);
        }
    }
}
