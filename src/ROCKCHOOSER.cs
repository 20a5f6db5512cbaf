/*
 * Shows upgrade objects according to the flags STAT.store01 to STAT.store10, and draws one of
 * fifteen rock models chosen by STAT.ROCK. Start deactivates each UPG object whose flag is 0.
 * Every frame, Update activates each one whose flag is 1, so an object hidden at start appears as
 * soon as its flag becomes 1. Update then sets the Renderer of all fifteen ROCK objects so that
 * only the one numbered STAT.ROCK is drawn. Every value that drives these choices is read from the
 * static STAT class; this component keeps no counters or flags of its own.
 */
using UnityEngine;

public class ROCKCHOOSER : MonoBehaviour {

    /// <summary>
    /// Rock objects selected by STAT.ROCK values 1 to 15, in order. Each must be assigned and carry
    /// a Renderer, because Update calls GetComponent&lt;Renderer&gt;() on all of them whenever
    /// STAT.ROCK is between 0 and 15, and a missing one throws.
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
     /// Upgrade objects paired by number with STAT.store01 to STAT.store10, so UPG1 follows store01
     /// and UPG10 follows store10. Start and Update switch the whole GameObject with SetActive. The
     /// rocks are handled differently: their objects stay active and only stop being drawn.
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
        

    /// <summary>
    /// Runs once before the first Update, so upgrades whose flag is 0 are already hidden on the
    /// first rendered frame. Only this method ever deactivates an upgrade. A flag that is neither 0
    /// nor 1 leaves its object in whatever state the scene gave it, both here and in Update.
    /// </summary>
    void Start ()
	{
          // Only the exact value 0 hides the object; for example, store01 equal to 2 neither hides
          // UPG1 here nor shows it in Update.
          if (STAT.store01 ==0)
	{
   UPG1.SetActive(false);
	}

          // Each check reads its own flag independently, so any mix of the ten upgrades can be
          // hidden at start.
          if (STAT.store02 ==0)
	{
   UPG2.SetActive(false);
	}
  
  if (STAT.store03 ==0)
	{
   UPG3.SetActive(false);
	}

  if (STAT.store04 ==0)
	{
   UPG4.SetActive(false);
	}


  if (STAT.store05 ==0)
	{
   UPG5.SetActive(false);
	}

  if (STAT.store06 ==0)
	{
   UPG6.SetActive(false);
	}
  
  if (STAT.store07 ==0)
	{
   UPG7.SetActive(false);
	}
  
  if (STAT.store08 ==0)
	{
   UPG8.SetActive(false);
	}
  
  if (STAT.store09 ==0)
	{
   UPG9.SetActive(false);
	}
  
  if (STAT.store10 ==0)
	{
   // Last of the ten paired checks; adding an eleventh upgrade needs a new field and a matching
   // branch both here and in Update.
   UPG10.SetActive(false);
	}

  	
	}
    
	
	/// <summary>
	/// Runs every frame, applying the upgrade flags first and then the rock choice. It only ever
	/// calls SetActive(true), so an upgrade stays visible after its flag drops from 1 back to 0,
	/// until Start runs again on a fresh instance.
	/// </summary>
	void Update () 
	{

//activacja UPGARD


      if (STAT.store01 ==1)
	{
   // Setting an already active object active again has no further effect, so repeating this check
   // every frame only matters on the frame the flag first turns 1.
   UPG1.SetActive(true);
	}

          if (STAT.store02 ==1)
	{
   UPG2.SetActive(true);
	}
  
  if (STAT.store03 ==1)
	{
   UPG3.SetActive(true);
	}

  if (STAT.store04 ==1)
	{
   UPG4.SetActive(true);
	}


  if (STAT.store05 ==1)
	{
   UPG5.SetActive(true);
	}

  if (STAT.store06 ==1)
	{
   UPG6.SetActive(true);
	}
  
  if (STAT.store07 ==1)
	{
   UPG7.SetActive(true);
	}
  
  if (STAT.store08 ==1)
	{
   UPG8.SetActive(true);
	}
  
  if (STAT.store09 ==1)
	{
   UPG9.SetActive(true);
	}
  
  if (STAT.store10 ==1)
	{
   // Last upgrade check; the rock section below runs whatever the upgrade flags hold.
   UPG10.SetActive(true);
	}

//activacja ROCKA

		if (STAT.ROCK == 0)
		{
		// A STAT.ROCK of 0 hides every rock, so none is drawn. Only the Renderer is switched off,
		// so colliders and scripts on these objects keep running.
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
		ROCK15.GetComponent<Renderer>().enabled = false;

		}
	// Each of the fifteen branches writes all fifteen renderers and turns on only the rock whose
	// number equals STAT.ROCK. Writing the others false is what hides the previously chosen rock
	// when the value changes: going from 3 to 5, ROCK3 is switched off in the ROCK == 5 branch.
	if (STAT.ROCK == 1)
	{
	// In each following branch, the enabled line moves one field further down; that diagonal is
	// the only difference between the fifteen blocks.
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
	
	// These are separate if statements rather than an else-if chain, but each compares against a
	// different constant, so at most one of them matches a given value.
	if (STAT.ROCK == 2)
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

	if (STAT.ROCK == 3)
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

	if (STAT.ROCK == 4)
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

	if (STAT.ROCK == 5)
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

	if (STAT.ROCK == 6)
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

	// Worked case: STAT.ROCK equal to 7 reaches only this branch, which enables ROCK7 and writes
	// false to the other fourteen renderers.
	if (STAT.ROCK == 7)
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

	if (STAT.ROCK == 8)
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

	if (STAT.ROCK == 9)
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

	// Two-digit values map the same way; for example, 10 shows ROCK10. Numbering is one-based, so
	// the value 0 is the all-hidden case above rather than ROCK1.
	if (STAT.ROCK == 10)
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

if (STAT.ROCK == 11)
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

	if (STAT.ROCK == 12)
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

	if (STAT.ROCK == 13)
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
	if (STAT.ROCK == 14)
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

// Highest value handled. A STAT.ROCK above 15 or below 0 matches no branch, so no renderer is
// written that frame and whichever rock was drawn last stays visible.
if (STAT.ROCK == 15)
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
	// Like every branch, this one leaves nothing to reset afterwards; the next frame repeats the
	// whole selection from the current STAT.ROCK.
	ROCK15.GetComponent<Renderer>().enabled = true;
	}


	}
}
