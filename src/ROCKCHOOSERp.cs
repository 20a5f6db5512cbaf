/*
 * Copies shared static state from STAT2 onto scene objects. The ten storeNNp flags decide which of
 * the ten UPG objects are active, and ROCKp decides which one of fifteen ROCK objects is drawn.
 * Start runs once and hides each UPG object whose flag is 0. Update then switches an object on
 * once its flag reads 1, so the set of shown upgrades can grow during play but Update never hides
 * one. Every frame Update also rewrites the renderer state of all fifteen rocks so only the rock
 * numbered ROCKp is visible; the component keeps no state of its own.
 */
using UnityEngine;

/// <summary>
/// Every ROCK and UPG field must be assigned in the Inspector before play, because Start and Update
/// use them without any check and Unity throws when an unassigned object reference is dereferenced.
/// </summary>
public class ROCKCHOOSERp : MonoBehaviour
{
    /// <summary>
    /// ROCK1 through ROCK15 are indexed by STAT2.ROCKp: a value n enables the Renderer on ROCKn and
    /// disables it on the other fourteen. Each object needs a Renderer component, since
    /// GetComponent&lt;Renderer&gt;() returns null without one and setting enabled on null throws.
    /// </summary>
    public GameObject ROCK1;
    public GameObject ROCK2;
    public GameObject ROCK3;
    public GameObject ROCK4;
    public GameObject ROCK5;
    public GameObject ROCK6;
    public GameObject ROCK7;
    public GameObject ROCK8;
    public GameObject ROCK9;
    public GameObject ROCK10;
    public GameObject ROCK11;
    public GameObject ROCK12;
    public GameObject ROCK13;
    public GameObject ROCK14;
    public GameObject ROCK15;
    /// <summary>
    /// UPG1 through UPG10 pair by number with STAT2.store01p through store10p; for example UPG7
    /// follows store07p. These are toggled with SetActive, so hiding one also stops any scripts and
    /// colliders on it and its children, unlike the rocks, which are only made invisible.
    /// </summary>
    public GameObject UPG1;
    public GameObject UPG2;
    public GameObject UPG3;
    public GameObject UPG4;
    public GameObject UPG5;
    public GameObject UPG6;
    public GameObject UPG7;
    public GameObject UPG8;
    public GameObject UPG9;
    public GameObject UPG10;
    public GameObject CHCKBOX;

    // Start is called before the first frame update
    void Start()
    {
        // Start runs once, before this component's first Update, so an upgrade whose flag is 0 is
        // already hidden when the first update happens. The ten checks are independent: a 0 hides
        // its object, and any other value, including 1, leaves it as the scene set it, for Update
        // to handle.
        if (STAT2.store01p == 0)
        {
            UPG1.SetActive(false);
        }
        if (STAT2.store02p == 0)
        {
            UPG2.SetActive(false);
        }
        if (STAT2.store03p == 0)
        {
            UPG3.SetActive(false);
        }

        // A flag such as 2 or -1 passes neither this == 0 test nor the == 1 test in Update, so its
        // object keeps whatever active state it already had.
        if (STAT2.store04p == 0)
        {
            UPG4.SetActive(false);
        }

        if (STAT2.store05p == 0)
        {
            UPG5.SetActive(false);
        }

        if (STAT2.store06p == 0)
        {
            UPG6.SetActive(false);
        }
        if (STAT2.store07p == 0)
        {
            UPG7.SetActive(false);
        }

        if (STAT2.store08p == 0)
        {
            UPG8.SetActive(false);
        }

        if (STAT2.store09p == 0)
        {
            UPG9.SetActive(false);
        }

        // store10p is the last flag Start checks; Start never touches the rock renderers, so their
        // first selection waits for the first Update.
        if (STAT2.store10p == 0)
        {
            UPG10.SetActive(false);
        }

    }

    // Update is called once per frame
    void Update()
    {

            // These checks repeat every frame, so when other code moves a flag from 0 to 1 the
            // matching UPG object appears by the next frame. Only true is ever passed to SetActive
            // here, and the hiding test exists only in Start, so a flag going back from 1 to 0
            // leaves the object shown.
            if (STAT2.store01p == 1)
            {
                UPG1.SetActive(true);
            }
            if (STAT2.store02p == 1)
            {
                UPG2.SetActive(true);
            }
            if (STAT2.store03p == 1)
            {
                UPG3.SetActive(true);
            }

            // Reapplying the same state each frame lets the code stay in step with the flags
            // without remembering which objects it already switched on.
            if (STAT2.store04p == 1)
            {
                UPG4.SetActive(true);
            }

            if (STAT2.store05p == 1)
            {
                UPG5.SetActive(true);
            }

            if (STAT2.store06p == 1)
            {
                UPG6.SetActive(true);
            }
            if (STAT2.store07p == 1)
            {
                UPG7.SetActive(true);
            }

            if (STAT2.store08p == 1)
            {
                UPG8.SetActive(true);
            }

            if (STAT2.store09p == 1)
            {
                UPG9.SetActive(true);
            }

            // Worked case: with store03p = 1, store10p = 1 and the other eight flags 0, Start
            // hides eight objects, and from then on UPG3 and UPG10 stay active while the rest stay
            // hidden.
            if (STAT2.store10p == 1)
            {
                UPG10.SetActive(true);
            }

        // The fifteen ROCKp blocks are separate if statements rather than else-if, but an int can
        // equal only one of 1 to 15, so at most one block runs per frame. A value of 0 or less, or
        // above 15, matches none. The renderers then keep the state the last matching frame left,
        // or the scene's own settings if no value has matched yet.
        if (STAT2.ROCKp == 1)
        {
            // Each block sets all fifteen renderers, not only the chosen one, so a switch needs no
            // memory of the previous rock: moving ROCKp from 4 to 9 turns ROCK4 off inside the 9
            // block itself.
            ROCK1.GetComponent<Renderer>().enabled = true;
            ROCK2.GetComponent<Renderer>().enabled = false;
            ROCK3.GetComponent<Renderer>().enabled = false;
            ROCK4.GetComponent<Renderer>().enabled = false;
            ROCK5.GetComponent<Renderer>().enabled = false;
            ROCK6.GetComponent<Renderer>().enabled = false;
            ROCK7.GetComponent<Renderer>().enabled = false;
            ROCK8.GetComponent<Renderer>().enabled = false;
            ROCK9.GetComponent<Renderer>().enabled = false;
            ROCK10.GetComponent<Renderer>().enabled = false;
            ROCK11.GetComponent<Renderer>().enabled = false;
            ROCK12.GetComponent<Renderer>().enabled = false;
            ROCK13.GetComponent<Renderer>().enabled = false;
            ROCK14.GetComponent<Renderer>().enabled = false;
            ROCK15.GetComponent<Renderer>().enabled = false;

        }
        // ROCKp = 2 leaves only ROCK2 drawn. Only Renderer.enabled changes, so the fourteen hidden
        // rocks keep any colliders and scripts they carry running.
        if (STAT2.ROCKp == 2)
        {
            ROCK1.GetComponent<Renderer>().enabled = false;
            ROCK2.GetComponent<Renderer>().enabled = true;
            ROCK3.GetComponent<Renderer>().enabled = false;
            ROCK4.GetComponent<Renderer>().enabled = false;
            ROCK5.GetComponent<Renderer>().enabled = false;
            ROCK6.GetComponent<Renderer>().enabled = false;
            ROCK7.GetComponent<Renderer>().enabled = false;
            ROCK8.GetComponent<Renderer>().enabled = false;
            ROCK9.GetComponent<Renderer>().enabled = false;
            ROCK10.GetComponent<Renderer>().enabled = false;
            ROCK11.GetComponent<Renderer>().enabled = false;
            ROCK12.GetComponent<Renderer>().enabled = false;
            ROCK13.GetComponent<Renderer>().enabled = false;
            ROCK14.GetComponent<Renderer>().enabled = false;
            ROCK15.GetComponent<Renderer>().enabled = false;

        }
        // Every block follows the same pattern, with true at the position equal to the tested
        // value. Adding a rock means a new field, a line for it in every block and a new block for
        // its number; otherwise the new rock would stay visible beside the selected one.
        if (STAT2.ROCKp == 3)
        {
            ROCK1.GetComponent<Renderer>().enabled = false;
            ROCK2.GetComponent<Renderer>().enabled = false;
            ROCK3.GetComponent<Renderer>().enabled = true;
            ROCK4.GetComponent<Renderer>().enabled = false;
            ROCK5.GetComponent<Renderer>().enabled = false;
            ROCK6.GetComponent<Renderer>().enabled = false;
            ROCK7.GetComponent<Renderer>().enabled = false;
            ROCK8.GetComponent<Renderer>().enabled = false;
            ROCK9.GetComponent<Renderer>().enabled = false;
            ROCK10.GetComponent<Renderer>().enabled = false;
            ROCK11.GetComponent<Renderer>().enabled = false;
            ROCK12.GetComponent<Renderer>().enabled = false;
            ROCK13.GetComponent<Renderer>().enabled = false;
            ROCK14.GetComponent<Renderer>().enabled = false;
            ROCK15.GetComponent<Renderer>().enabled = false;

        }
        if (STAT2.ROCKp == 4)
        {
            ROCK1.GetComponent<Renderer>().enabled = false;
            ROCK2.GetComponent<Renderer>().enabled = false;
            ROCK3.GetComponent<Renderer>().enabled = false;
            ROCK4.GetComponent<Renderer>().enabled = true;
            ROCK5.GetComponent<Renderer>().enabled = false;
            ROCK6.GetComponent<Renderer>().enabled = false;
            ROCK7.GetComponent<Renderer>().enabled = false;
            ROCK8.GetComponent<Renderer>().enabled = false;
            ROCK9.GetComponent<Renderer>().enabled = false;
            ROCK10.GetComponent<Renderer>().enabled = false;
            ROCK11.GetComponent<Renderer>().enabled = false;
            ROCK12.GetComponent<Renderer>().enabled = false;
            ROCK13.GetComponent<Renderer>().enabled = false;
            ROCK14.GetComponent<Renderer>().enabled = false;
            ROCK15.GetComponent<Renderer>().enabled = false;

        }
        // The position of true must match the block's number. If they differ, that value shows the
        // wrong rock, or two rocks at once when combined with a renderer left on earlier.
        if (STAT2.ROCKp == 5)
        {
            ROCK1.GetComponent<Renderer>().enabled = false;
            ROCK2.GetComponent<Renderer>().enabled = false;
            ROCK3.GetComponent<Renderer>().enabled = false;
            ROCK4.GetComponent<Renderer>().enabled = false;
            ROCK5.GetComponent<Renderer>().enabled = true;
            ROCK6.GetComponent<Renderer>().enabled = false;
            ROCK7.GetComponent<Renderer>().enabled = false;
            ROCK8.GetComponent<Renderer>().enabled = false;
            ROCK9.GetComponent<Renderer>().enabled = false;
            ROCK10.GetComponent<Renderer>().enabled = false;
            ROCK11.GetComponent<Renderer>().enabled = false;
            ROCK12.GetComponent<Renderer>().enabled = false;
            ROCK13.GetComponent<Renderer>().enabled = false;
            ROCK14.GetComponent<Renderer>().enabled = false;
            ROCK15.GetComponent<Renderer>().enabled = false;

        }
        if (STAT2.ROCKp == 6)
        {
            ROCK1.GetComponent<Renderer>().enabled = false;
            ROCK2.GetComponent<Renderer>().enabled = false;
            ROCK3.GetComponent<Renderer>().enabled = false;
            ROCK4.GetComponent<Renderer>().enabled = false;
            ROCK5.GetComponent<Renderer>().enabled = false;
            ROCK6.GetComponent<Renderer>().enabled = true;
            ROCK7.GetComponent<Renderer>().enabled = false;
            ROCK8.GetComponent<Renderer>().enabled = false;
            ROCK9.GetComponent<Renderer>().enabled = false;
            ROCK10.GetComponent<Renderer>().enabled = false;
            ROCK11.GetComponent<Renderer>().enabled = false;
            ROCK12.GetComponent<Renderer>().enabled = false;
            ROCK13.GetComponent<Renderer>().enabled = false;
            ROCK14.GetComponent<Renderer>().enabled = false;
            ROCK15.GetComponent<Renderer>().enabled = false;

        }
        // ROCKp = 7 enables ROCK7 alone; switching within one frame means there is no frame where
        // two rocks or none are drawn for a valid value.
        if (STAT2.ROCKp == 7)
        {
            ROCK1.GetComponent<Renderer>().enabled = false;
            ROCK2.GetComponent<Renderer>().enabled = false;
            ROCK3.GetComponent<Renderer>().enabled = false;
            ROCK4.GetComponent<Renderer>().enabled = false;
            ROCK5.GetComponent<Renderer>().enabled = false;
            ROCK6.GetComponent<Renderer>().enabled = false;
            ROCK7.GetComponent<Renderer>().enabled = true;
            ROCK8.GetComponent<Renderer>().enabled = false;
            ROCK9.GetComponent<Renderer>().enabled = false;
            ROCK10.GetComponent<Renderer>().enabled = false;
            ROCK11.GetComponent<Renderer>().enabled = false;
            ROCK12.GetComponent<Renderer>().enabled = false;
            ROCK13.GetComponent<Renderer>().enabled = false;
            ROCK14.GetComponent<Renderer>().enabled = false;
            ROCK15.GetComponent<Renderer>().enabled = false;

        }
        if (STAT2.ROCKp == 8)
        {
            ROCK1.GetComponent<Renderer>().enabled = false;
            ROCK2.GetComponent<Renderer>().enabled = false;
            ROCK3.GetComponent<Renderer>().enabled = false;
            ROCK4.GetComponent<Renderer>().enabled = false;
            ROCK5.GetComponent<Renderer>().enabled = false;
            ROCK6.GetComponent<Renderer>().enabled = false;
            ROCK7.GetComponent<Renderer>().enabled = false;
            ROCK8.GetComponent<Renderer>().enabled = true;
            ROCK9.GetComponent<Renderer>().enabled = false;
            ROCK10.GetComponent<Renderer>().enabled = false;
            ROCK11.GetComponent<Renderer>().enabled = false;
            ROCK12.GetComponent<Renderer>().enabled = false;
            ROCK13.GetComponent<Renderer>().enabled = false;
            ROCK14.GetComponent<Renderer>().enabled = false;
            ROCK15.GetComponent<Renderer>().enabled = false;

        }
        if (STAT2.ROCKp == 9)
        {
            ROCK1.GetComponent<Renderer>().enabled = false;
            ROCK2.GetComponent<Renderer>().enabled = false;
            ROCK3.GetComponent<Renderer>().enabled = false;
            ROCK4.GetComponent<Renderer>().enabled = false;
            ROCK5.GetComponent<Renderer>().enabled = false;
            ROCK6.GetComponent<Renderer>().enabled = false;
            ROCK7.GetComponent<Renderer>().enabled = false;
            ROCK8.GetComponent<Renderer>().enabled = false;
            ROCK9.GetComponent<Renderer>().enabled = true;
            ROCK10.GetComponent<Renderer>().enabled = false;
            ROCK11.GetComponent<Renderer>().enabled = false;
            ROCK12.GetComponent<Renderer>().enabled = false;
            ROCK13.GetComponent<Renderer>().enabled = false;
            ROCK14.GetComponent<Renderer>().enabled = false;
            ROCK15.GetComponent<Renderer>().enabled = false;

        }
        // Two-digit values work the same way: ROCKp = 10 enables ROCK10, and ROCK1 is switched off
        // like every other rock.
        if (STAT2.ROCKp == 10)
        {
            ROCK1.GetComponent<Renderer>().enabled = false;
            ROCK2.GetComponent<Renderer>().enabled = false;
            ROCK3.GetComponent<Renderer>().enabled = false;
            ROCK4.GetComponent<Renderer>().enabled = false;
            ROCK5.GetComponent<Renderer>().enabled = false;
            ROCK6.GetComponent<Renderer>().enabled = false;
            ROCK7.GetComponent<Renderer>().enabled = false;
            ROCK8.GetComponent<Renderer>().enabled = false;
            ROCK9.GetComponent<Renderer>().enabled = false;
            ROCK10.GetComponent<Renderer>().enabled = true;
            ROCK11.GetComponent<Renderer>().enabled = false;
            ROCK12.GetComponent<Renderer>().enabled = false;
            ROCK13.GetComponent<Renderer>().enabled = false;
            ROCK14.GetComponent<Renderer>().enabled = false;
            ROCK15.GetComponent<Renderer>().enabled = false;

        }
        if (STAT2.ROCKp == 11)
        {
            ROCK1.GetComponent<Renderer>().enabled = false;
            ROCK2.GetComponent<Renderer>().enabled = false;
            ROCK3.GetComponent<Renderer>().enabled = false;
            ROCK4.GetComponent<Renderer>().enabled = false;
            ROCK5.GetComponent<Renderer>().enabled = false;
            ROCK6.GetComponent<Renderer>().enabled = false;
            ROCK7.GetComponent<Renderer>().enabled = false;
            ROCK8.GetComponent<Renderer>().enabled = false;
            ROCK9.GetComponent<Renderer>().enabled = false;
            ROCK10.GetComponent<Renderer>().enabled = false;
            ROCK11.GetComponent<Renderer>().enabled = true;
            ROCK12.GetComponent<Renderer>().enabled = false;
            ROCK13.GetComponent<Renderer>().enabled = false;
            ROCK14.GetComponent<Renderer>().enabled = false;
            ROCK15.GetComponent<Renderer>().enabled = false;

        }
        if (STAT2.ROCKp == 12)
        {
            ROCK1.GetComponent<Renderer>().enabled = false;
            ROCK2.GetComponent<Renderer>().enabled = false;
            ROCK3.GetComponent<Renderer>().enabled = false;
            ROCK4.GetComponent<Renderer>().enabled = false;
            ROCK5.GetComponent<Renderer>().enabled = false;
            ROCK6.GetComponent<Renderer>().enabled = false;
            ROCK7.GetComponent<Renderer>().enabled = false;
            ROCK8.GetComponent<Renderer>().enabled = false;
            ROCK9.GetComponent<Renderer>().enabled = false;
            ROCK10.GetComponent<Renderer>().enabled = false;
            ROCK11.GetComponent<Renderer>().enabled = false;
            ROCK12.GetComponent<Renderer>().enabled = true;
            ROCK13.GetComponent<Renderer>().enabled = false;
            ROCK14.GetComponent<Renderer>().enabled = false;
            ROCK15.GetComponent<Renderer>().enabled = false;

        }
        if (STAT2.ROCKp == 13)
        {
            ROCK1.GetComponent<Renderer>().enabled = false;
            ROCK2.GetComponent<Renderer>().enabled = false;
            ROCK3.GetComponent<Renderer>().enabled = false;
            ROCK4.GetComponent<Renderer>().enabled = false;
            ROCK5.GetComponent<Renderer>().enabled = false;
            ROCK6.GetComponent<Renderer>().enabled = false;
            ROCK7.GetComponent<Renderer>().enabled = false;
            ROCK8.GetComponent<Renderer>().enabled = false;
            ROCK9.GetComponent<Renderer>().enabled = false;
            ROCK10.GetComponent<Renderer>().enabled = false;
            ROCK11.GetComponent<Renderer>().enabled = false;
            ROCK12.GetComponent<Renderer>().enabled = false;
            ROCK13.GetComponent<Renderer>().enabled = true;
            ROCK14.GetComponent<Renderer>().enabled = false;
            ROCK15.GetComponent<Renderer>().enabled = false;

        }
        if (STAT2.ROCKp == 14)
        {
            ROCK1.GetComponent<Renderer>().enabled = false;
            ROCK2.GetComponent<Renderer>().enabled = false;
            ROCK3.GetComponent<Renderer>().enabled = false;
            ROCK4.GetComponent<Renderer>().enabled = false;
            ROCK5.GetComponent<Renderer>().enabled = false;
            ROCK6.GetComponent<Renderer>().enabled = false;
            ROCK7.GetComponent<Renderer>().enabled = false;
            ROCK8.GetComponent<Renderer>().enabled = false;
            ROCK9.GetComponent<Renderer>().enabled = false;
            ROCK10.GetComponent<Renderer>().enabled = false;
            ROCK11.GetComponent<Renderer>().enabled = false;
            ROCK12.GetComponent<Renderer>().enabled = false;
            ROCK13.GetComponent<Renderer>().enabled = false;
            ROCK14.GetComponent<Renderer>().enabled = true;
            ROCK15.GetComponent<Renderer>().enabled = false;

        }
        // 15 is the highest value handled; a ROCKp of 16 falls through every test and leaves
        // ROCK15, or whichever rock was last selected, on screen.
        if (STAT2.ROCKp == 15)
        {
            ROCK1.GetComponent<Renderer>().enabled = false;
            ROCK2.GetComponent<Renderer>().enabled = false;
            ROCK3.GetComponent<Renderer>().enabled = false;
            ROCK4.GetComponent<Renderer>().enabled = false;
            ROCK5.GetComponent<Renderer>().enabled = false;
            ROCK6.GetComponent<Renderer>().enabled = false;
            ROCK7.GetComponent<Renderer>().enabled = false;
            ROCK8.GetComponent<Renderer>().enabled = false;
            ROCK9.GetComponent<Renderer>().enabled = false;
            ROCK10.GetComponent<Renderer>().enabled = false;
            ROCK11.GetComponent<Renderer>().enabled = false;
            ROCK12.GetComponent<Renderer>().enabled = false;
            ROCK13.GetComponent<Renderer>().enabled = false;
            ROCK14.GetComponent<Renderer>().enabled = false;
            ROCK15.GetComponent<Renderer>().enabled = true;

        }
    }
}
