/*
 * Runs a main menu whose buttons call the public methods here to switch three canvas dialogs, load
 * scenes, set the master volume, toggle an autosave flag, and save, load or reset progress.
 * Progress lives in static fields of STAT (in-game) and STAT2 (planet). savegame copies those
 * fields into PlayerPrefs under fixed keys, and loadgame copies them back under the same keys.
 * RESETGAME puts starting values into both classes and then calls savegame, so a reset overwrites
 * the stored save. Most actions first play the button clip through the AudioSource on this
 * GameObject.
 */
using UnityEngine;
using UnityEngine.UI;
public class MENU: MonoBehaviour
{
/// <summary>
/// Clip played once at volume 1 by each action method before it acts.
/// GetComponent&lt;AudioSource&gt;() returns null if this GameObject has no AudioSource, and each
/// such call would then throw.
/// </summary>
public AudioClip button;
/// <summary>
/// Label rewritten only by AUTOSAVE when it toggles, so until the first click it shows whatever
/// text it was given in the scene.
/// </summary>
public Text txtautosave;
/// <summary>
/// The three canvases act as exclusive dialogs. Each *panel method turns one on and the other two
/// off, and savegame, loadgame and RESETGAME each hide their own dialog when they run.
/// </summary>
public Canvas panelsave;
public Canvas panelload;
public Canvas panelreset;
/// <summary>
/// Hides every dialog at scene start, whatever enabled state the canvases were saved with, so the
/// menu opens with none showing.
/// </summary>
public void Start (){
panelload.enabled = false;
panelsave.enabled=false;
panelreset.enabled=false;


}

/// <summary>
/// Same effect as Start, for a close button. With no dialog open it changes nothing.
/// </summary>
public void closepanel(){
panelload.enabled = false;
panelsave.enabled=false;
panelreset.enabled=false;

}

/// <summary>
/// Only shows the confirmation dialog. Nothing is reset until RESETGAME runs.
/// </summary>
public void resetgamepanel () 
{
panelload.enabled = false;
panelsave.enabled=false;
panelreset.enabled=true;
}


/// <summary>
/// Shows the load dialog. The data is read only when LOADGAME is clicked.
/// </summary>
public void loadgamepanel () 
{
panelload.enabled = true;
panelsave.enabled=false;
panelreset.enabled=false;
}

/// <summary>
/// Shows the save dialog. SAVEGAME does the writing.
/// </summary>
public void savegamepanel(){
panelsave.enabled = true;
panelload.enabled=false;
panelreset.enabled=false;
}
/// <summary>
/// Loads the scene named "SC-1", which must be in the build's scene list. The STAT and STAT2 fields
/// are static, so values just loaded or reset carry into the new scene.
/// </summary>
public void STARTGAME ()
{
GetComponent<AudioSource>().PlayOneShot(button,1); 
Application.LoadLevel("SC-1");

}

/// <summary>
/// Same pattern as STARTGAME, loading the "TUTORIAL" scene.
/// </summary>
public void LOADTUTORIAL ()
{
GetComponent<AudioSource>().PlayOneShot(button,1); 
Application.LoadLevel("TUTORIAL");

}

 /// <summary>
 /// Same pattern as STARTGAME, loading "SC-2".
 /// </summary>
 public void STARTGAME2 ()
{
GetComponent<AudioSource>().PlayOneShot(button,1); 
Application.LoadLevel("SC-2");

}

/// <summary>
/// loadgame fills the static fields and hides the dialog but changes no scene, so the loaded values
/// take effect once a start button is pressed.
/// </summary>
public void LOADGAME ()
{
 // The "level" key is written by every save (savegame and both autosaves), so its presence marks
 // that a save exists. Without it nothing loads and no click sound plays, which keeps every field
 // from being read back as 0.
 if(PlayerPrefs.HasKey("level")){
GetComponent<AudioSource>().PlayOneShot(button,1); 
loadgame ();
}

}

/// <summary>
/// Writes unconditionally: every key savegame uses is overwritten with the current in-memory
/// values, even if nothing changed.
/// </summary>
public void SAVEGAME()
{

GetComponent<AudioSource>().PlayOneShot(button,1); 
savegame ();

}
/// <summary>
/// AudioListener.volume is the global multiplier (0 to 1) for all audio. savegame stores nothing
/// for it.
/// </summary>
public void SOUNDON ()
{
AudioListener.volume = 1;

}

/// <summary>
/// With volume 0 the button clicks from PlayOneShot are silent too.
/// </summary>
public void SOUNDOFF ()
{
AudioListener.volume = 0;

}

/// <summary>
/// Flips STAT.autosave between 0 and 1 and updates the label. For example, 0 becomes 1 and shows
/// "AUTOSAVE IS ON", and a second click gives 0 and "AUTOSAVE IS OFF".
/// </summary>
public void AUTOSAVE ()
{

 // A value other than 0 or 1 matches neither branch, so the click plays no sound and changes
 // nothing.
 if(STAT.autosave==0){ 
GetComponent<AudioSource>().PlayOneShot(button,1); 
STAT.autosave=1;
txtautosave.text="AUTOSAVE IS ON";
// This return is needed. Without it the second test would see the 1 just set and switch straight
// back to 0, so a click from OFF would end OFF.
return;
}

if(STAT.autosave==1){ 
GetComponent<AudioSource>().PlayOneShot(button,1); 
STAT.autosave=0;
txtautosave.text="AUTOSAVE IS OFF";
return;
}


}

/// <summary>
/// Every assignment must come before the savegame call at the end, because savegame reads these
/// fields to write the stored save.
/// </summary>
public void RESETGAME ()
{
GetComponent<AudioSource>().PlayOneShot(button,1); 
// IN-GAME
STAT.store01=0;
STAT.store02=0;
STAT.store03=0;
STAT.store04=0;
STAT.store05=0;
STAT.store06=0;
STAT.store07=0;
STAT.store08=0;
STAT.store09=0;
STAT.store10=0;
// Unlike the counters, hard, fuel, fuelmax and cash start nonzero, and the *save, boost and luck
// values start at 1 or 100.
STAT.hard=200f;
STAT.fuel=100f;
STAT.fuelmax=100f;
STAT.fuelsave=1;
STAT.tradesave=1;
STAT.lucksave=1;
STAT.solarsave=1;
STAT.autosave=1;
STAT.saveonce=0;
STAT.cash=10000f;
STAT.mblock=1f;
STAT.score=0;
STAT.miningtext="";
STAT.damage=0f;
STAT.totalclick=0;
STAT.totalmine=0;
STAT.totalup=0;
STAT.totalmove=0;
STAT.boost=1;
STAT.superboost=1;
STAT.luck=100;
STAT.power=1f;
STAT.pricepower=3000;
STAT.pricespeed=100f;
STAT.priceforce=200f;
STAT.pricemove=10f;
STAT.pricebit=2000f;
STAT.priceboost=100f;
STAT.priceluck=2500f;
STAT.fuelmax=100f;
STAT.LANG=0;
STAT.MOTORSOUND=0;
STAT.MININGON=0;
STAT.LAYER=0;
STAT.ROCK = 1;
STAT.mspeed=0;
STAT.mspeedmax=10f;
STAT.mforce=0f;
STAT.mforcemax=10;
STAT.mtime=0f;
STAT.mdeep=0f;
STAT.mbit=1f;
// Each *MINE counter starts at 0, and each *DIFF gets its own fixed starting value, beginning at
// 10000 for dirt.
STAT.BDIRTMINE=0f;
STAT.BDIRTDIFF=10000f;
STAT.BROCKMINE=0f;
STAT.BROCKDIFF=50000f;
STAT.BCOALMINE=0f;
STAT.BCOALDIFF=100000f;
STAT.BCOPPERMINE=0f;
STAT.BCOPPERDIFF=500000f;
STAT.BIRONMINE=0f;
STAT.BIRONDIFF=1000000f;
STAT.BSILVERMINE=0f;
STAT.BSILVERDIFF=5000000f;
STAT.BOBSIDIANMINE=0f;
STAT.BOBSIDIANDIFF=10000000f;
STAT.BGOLDMINE=0f;
STAT.BGOLDDIFF=50000000f;
STAT.BOPALMINE=0f;
STAT.BOPALDIFF=100000000f;
STAT.BQUARTZMINE=0f;
STAT.BQUARTZDIFF=500000000f;
STAT.BAGATEMINE=0f;
STAT.BAGATEDIFF=1000000000f;
STAT.BSAPPHIRMINE=0f;
STAT.BSAPPHIRDIFF=5000000000f;
STAT.BRUBYMINE=0f;
STAT.BRUBYDIFF=10000000000f;
STAT.BEMERALDMINE=0f;
STAT.BEMERALDDIFF=5000000000f;
STAT.BDIAMONDMINE=0f;
STAT.BDIAMONDDIFF=100000000000f;
STAT.layer1type=0;
STAT.layer2type=0;
STAT.layer3type=0;
STAT.layer4type=0;
STAT.layer5type=0;
STAT.layer6type=0;
STAT.layer7type=0;
STAT.layer8type=0;
STAT.layer9type=0;
STAT.layer10type=0;
STAT.layer11type=0;
STAT.layer12type=0;
STAT.layer13type=0;
STAT.layer14type=0;
STAT.layer15type=0;

// PLANET
STAT2.store01p=0;
STAT2.store02p=0;
STAT2.store03p=0;
STAT2.store04p=0;
STAT2.store05p=0;
STAT2.store06p=0;
STAT2.store07p=0;
STAT2.store08p=0;
STAT2.store09p=0;
STAT2.store10p=0;
// The planet set has an oxygen pair that the in-game set lacks, starts with 50000 cash instead of
// 10000, and uses its own larger starting prices and *DIFFp values.
STAT2.oxygenp=200f;
STAT2.oxygenmaxp=200f;
STAT2.hardp=200f;
STAT2.fuelp=100f;
STAT2.fuelmaxp=100f;
STAT2.fuelsavep=1;
STAT2.tradesavep=1;
STAT2.lucksavep=1;
STAT2.solarsavep=1;
STAT2.autosave=1;
STAT2.saveonce=0;
STAT2.cashp=50000f;
STAT2.mblockp=1f;
STAT2.scorep=0;
STAT2.miningtextp="";
STAT2.damagep=0f;
STAT2.totalclickp=0;
STAT2.totalminep=0;
STAT2.totalupp=0;
STAT2.totalmovep=0;
STAT2.boostp=1;
STAT2.superboostp=1;
STAT2.luckp=100;
STAT2.powerp=1f;
STAT2.pricepowerp=5000;
STAT2.pricespeedp=250f;
STAT2.priceforcep=250f;
STAT2.pricemovep=100f;
STAT2.pricebitp=5000f;
STAT2.priceboostp=500f;
STAT2.priceluckp=5000f;
STAT2.LANG=0;
STAT2.MOTORSOUND=0;
STAT2.MININGONp=0;
STAT2.LAYERp=0;
STAT2.ROCKp = 1;
STAT2.mspeedp=0;
STAT2.mspeedmaxp=10f;
STAT2.mforcep=0f;
STAT2.mforcemaxp=10;
STAT2.mtimep=0f;
STAT2.mdeepp=0f;
STAT2.mbitp=1f;
STAT2.BDIRTMINEp=0f;
STAT2.BDIRTDIFFp=100000f;
STAT2.BROCKMINEp=0f;
STAT2.BROCKDIFFp=500000f;
STAT2.BCOALMINEp=0f;
STAT2.BCOALDIFFp=1000000f;
STAT2.BCOPPERMINEp=0f;
STAT2.BCOPPERDIFFp=5000000f;
STAT2.BIRONMINEp=0f;
STAT2.BIRONDIFFp=10000000f;
STAT2.BSILVERMINEp=0f;
STAT2.BSILVERDIFFp=50000000f;
STAT2.BOBSIDIANMINEp=0f;
STAT2.BOBSIDIANDIFFp=100000000f;
STAT2.BGOLDMINEp=0f;
STAT2.BGOLDDIFFp=500000000f;
STAT2.BOPALMINEp=0f;
STAT2.BOPALDIFFp=1000000000f;
STAT2.BQUARTZMINEp=0f;
STAT2.BQUARTZDIFFp=5000000000f;
STAT2.BAGATEMINEp=0f;
STAT2.BAGATEDIFFp=10000000000f;
STAT2.BSAPPHIRMINEp=0f;
STAT2.BSAPPHIRDIFFp=50000000000f;
STAT2.BRUBYMINEp=0f;
STAT2.BRUBYDIFFp=100000000000f;
STAT2.BEMERALDMINEp=0f;
STAT2.BEMERALDDIFFp=50000000000f;
STAT2.BDIAMONDMINEp=0f;
STAT2.BDIAMONDDIFFp=100000000000f;
STAT2.layer1typep=0;
STAT2.layer2typep=0;
STAT2.layer3typep=0;
STAT2.layer4typep=0;
STAT2.layer5typep=0;
STAT2.layer6typep=0;
STAT2.layer7typep=0;
STAT2.layer8typep=0;
STAT2.layer9typep=0;
STAT2.layer10typep=0;
STAT2.layer11typep=0;
STAT2.layer12typep=0;
STAT2.layer13typep=0;
STAT2.layer14typep=0;
STAT2.layer15typep=0;

// The confirmation dialog is hidden first, and savegame then also hides panelsave.
panelreset.enabled=false;
// Stores the fresh values over the old save. The "level" key is rewritten too (mbit is 1), so
// LOADGAME afterwards loads these starting values, not earlier progress.
savegame();
}

/// <summary>
/// Copies the STAT fields, then the STAT2 fields, into PlayerPrefs. Every key and its Int or Float
/// type must match what loadgame reads, because PlayerPrefs returns the default 0 for a key read
/// with the other type.
/// </summary>
private void savegame() {

// Hides the save dialog before writing. When RESETGAME is the caller, that dialog is already off.
panelsave.enabled=false;
//IN-GAME
PlayerPrefs.SetInt("luck",STAT.luck);
PlayerPrefs.SetInt("score",STAT.score);
PlayerPrefs.SetInt("click",STAT.totalclick);
PlayerPrefs.SetInt("mine",STAT.totalmine);
PlayerPrefs.SetInt("up",STAT.totalup);
PlayerPrefs.SetInt("move",STAT.totalmove);
PlayerPrefs.SetFloat("cash",STAT.cash);
PlayerPrefs.SetFloat("speedmax",STAT.mspeedmax);
PlayerPrefs.SetFloat("forcemax",STAT.mforcemax);
// "level" holds STAT.mbit. LOADGAME checks that this key exists before it loads anything.
PlayerPrefs.SetFloat("level",STAT.mbit);
PlayerPrefs.SetFloat("boost",STAT.boost);
PlayerPrefs.SetFloat("pluck",STAT.priceluck);
PlayerPrefs.SetFloat("pspeed",STAT.pricespeed);
PlayerPrefs.SetFloat("pforce",STAT.priceforce);
PlayerPrefs.SetFloat("pmove",STAT.pricemove);
PlayerPrefs.SetFloat("pbit",STAT.pricebit);
PlayerPrefs.SetFloat("pboost",STAT.priceboost);
PlayerPrefs.SetFloat("dirt",STAT.BDIRTMINE);
PlayerPrefs.SetFloat("rock",STAT.BROCKMINE);
PlayerPrefs.SetFloat("coal",STAT.BCOALMINE);
PlayerPrefs.SetFloat("copper",STAT.BCOPPERMINE);
PlayerPrefs.SetFloat("iron",STAT.BIRONMINE);
PlayerPrefs.SetFloat("silver",STAT.BSILVERMINE);
PlayerPrefs.SetFloat("obsidian",STAT.BOBSIDIANMINE);
PlayerPrefs.SetFloat("gold",STAT.BGOLDMINE);
PlayerPrefs.SetFloat("opal",STAT.BOPALMINE);
PlayerPrefs.SetFloat("quartz",STAT.BQUARTZMINE);
PlayerPrefs.SetFloat("emerald",STAT.BEMERALDMINE);
PlayerPrefs.SetFloat("sapphir",STAT.BSAPPHIRMINE);
PlayerPrefs.SetFloat("ruby",STAT.BRUBYMINE);
PlayerPrefs.SetFloat("agate",STAT.BAGATEMINE);
PlayerPrefs.SetFloat("diamond",STAT.BDIAMONDMINE);
PlayerPrefs.SetInt("store01",STAT.store01);
PlayerPrefs.SetInt("store02",STAT.store02);
PlayerPrefs.SetInt("store03",STAT.store03);
PlayerPrefs.SetInt("store04",STAT.store04);
PlayerPrefs.SetInt("store05",STAT.store05);
PlayerPrefs.SetInt("store06",STAT.store06);
PlayerPrefs.SetInt("store07",STAT.store07);
PlayerPrefs.SetInt("store08",STAT.store08);
PlayerPrefs.SetInt("store09",STAT.store09);
PlayerPrefs.SetInt("store10",STAT.store10);
// Fuel and the *save values are written with SetFloat, so loadgame must read them with GetFloat.
PlayerPrefs.SetFloat("fuel",STAT.fuel);
PlayerPrefs.SetFloat("fuelmax",STAT.fuelmax);
PlayerPrefs.SetFloat("fuelsave",STAT.fuelsave);
PlayerPrefs.SetFloat("lucksave",STAT.lucksave);
PlayerPrefs.SetFloat("solarsave",STAT.solarsave);
PlayerPrefs.SetFloat("power",STAT.power);
PlayerPrefs.SetFloat("pricepower",STAT.pricepower);
PlayerPrefs.SetFloat("superboost",STAT.superboost);
PlayerPrefs.SetFloat("tradesave",STAT.tradesave);

// PLANET
PlayerPrefs.SetInt("luckp",STAT2.luckp);
PlayerPrefs.SetInt("scorep",STAT2.scorep);
PlayerPrefs.SetInt("clickp",STAT2.totalclickp);
PlayerPrefs.SetInt("minep",STAT2.totalminep);
PlayerPrefs.SetInt("upp",STAT2.totalupp);
PlayerPrefs.SetInt("movep",STAT2.totalmovep);
PlayerPrefs.SetFloat("cashp",STAT2.cashp);
PlayerPrefs.SetFloat("speedmaxp",STAT2.mspeedmaxp);
PlayerPrefs.SetFloat("forcemaxp",STAT2.mforcemaxp);
// Planet keys are the in-game keys with a trailing "p", so the two sets never share a key.
// "levelp" holds STAT2.mbitp.
PlayerPrefs.SetFloat("levelp",STAT2.mbitp);
PlayerPrefs.SetFloat("boostp",STAT2.boostp);
PlayerPrefs.SetFloat("pluckp",STAT2.priceluckp);
PlayerPrefs.SetFloat("pspeedp",STAT2.pricespeedp);
PlayerPrefs.SetFloat("pforcep",STAT2.priceforcep);
PlayerPrefs.SetFloat("pmovep",STAT2.pricemovep);
PlayerPrefs.SetFloat("pbitp",STAT2.pricebitp);
PlayerPrefs.SetFloat("pboostp",STAT2.priceboostp);
PlayerPrefs.SetFloat("dirtp",STAT2.BDIRTMINEp);
PlayerPrefs.SetFloat("rockp",STAT2.BROCKMINEp);
PlayerPrefs.SetFloat("coalp",STAT2.BCOALMINEp);
PlayerPrefs.SetFloat("copperp",STAT2.BCOPPERMINEp);
PlayerPrefs.SetFloat("ironp",STAT2.BIRONMINEp);
PlayerPrefs.SetFloat("silverp",STAT2.BSILVERMINEp);
PlayerPrefs.SetFloat("obsidianp",STAT2.BOBSIDIANMINEp);
PlayerPrefs.SetFloat("goldp",STAT2.BGOLDMINEp);
PlayerPrefs.SetFloat("opalp",STAT2.BOPALMINEp);
PlayerPrefs.SetFloat("quartzp",STAT2.BQUARTZMINEp);
PlayerPrefs.SetFloat("emeraldp",STAT2.BEMERALDMINEp);
PlayerPrefs.SetFloat("sapphirp",STAT2.BSAPPHIRMINEp);
PlayerPrefs.SetFloat("rubyp",STAT2.BRUBYMINEp);
PlayerPrefs.SetFloat("agatep",STAT2.BAGATEMINEp);
PlayerPrefs.SetFloat("diamondp",STAT2.BDIAMONDMINEp);
PlayerPrefs.SetInt("store01p",STAT2.store01p);
PlayerPrefs.SetInt("store02p",STAT2.store02p);
PlayerPrefs.SetInt("store03p",STAT2.store03p);
PlayerPrefs.SetInt("store04p",STAT2.store04p);
PlayerPrefs.SetInt("store05p",STAT2.store05p);
PlayerPrefs.SetInt("store06p",STAT2.store06p);
PlayerPrefs.SetInt("store07p",STAT2.store07p);
PlayerPrefs.SetInt("store08p",STAT2.store08p);
PlayerPrefs.SetInt("store09p",STAT2.store09p);
PlayerPrefs.SetInt("store10p",STAT2.store10p);
// The oxygen values are stored only for the planet set.
PlayerPrefs.SetFloat("oxygenp",STAT2.oxygenp);
PlayerPrefs.SetFloat("oxygenmaxp",STAT2.oxygenmaxp);
PlayerPrefs.SetFloat("fuelp",STAT2.fuelp);
PlayerPrefs.SetFloat("fuelmaxp",STAT2.fuelmaxp);
PlayerPrefs.SetFloat("fuelsavep",STAT2.fuelsavep);
PlayerPrefs.SetFloat("lucksavep",STAT2.lucksavep);
PlayerPrefs.SetFloat("solarsavep",STAT2.solarsavep);
PlayerPrefs.SetFloat("powerp",STAT2.powerp);
PlayerPrefs.SetFloat("pricepowerp",STAT2.pricepowerp);
PlayerPrefs.SetFloat("superboostp",STAT2.superboostp);
PlayerPrefs.SetFloat("tradesavep",STAT2.tradesavep);

}

/// <summary>
/// Mirrors savegame key by key. Any key not present reads as 0, so if "cashp" were absent,
/// STAT2.cashp would load as 0. It hides the load dialog and does not change scene.
/// </summary>
private void loadgame() {
panelload.enabled=false;
//IN-GAME
STAT.luck=PlayerPrefs.GetInt("luck");
STAT.score=PlayerPrefs.GetInt("score");
STAT.totalclick=PlayerPrefs.GetInt("click");
STAT.totalmine=PlayerPrefs.GetInt("mine");
STAT.totalup=PlayerPrefs.GetInt("up");
STAT.totalmove=PlayerPrefs.GetInt("move");
STAT.cash=PlayerPrefs.GetFloat("cash");
STAT.mspeedmax=PlayerPrefs.GetFloat("speedmax");
STAT.mforcemax=PlayerPrefs.GetFloat("forcemax");
// mbit is read back from "level", the same key LOADGAME checks before calling here.
STAT.mbit=PlayerPrefs.GetFloat("level");
STAT.boost=PlayerPrefs.GetFloat("boost");
STAT.priceluck=PlayerPrefs.GetFloat("pluck");
STAT.pricespeed=PlayerPrefs.GetFloat("pspeed");
STAT.priceforce=PlayerPrefs.GetFloat("pforce");
STAT.pricemove=PlayerPrefs.GetFloat("pmove");
STAT.pricebit=PlayerPrefs.GetFloat("pbit");
STAT.priceboost=PlayerPrefs.GetFloat("pboost");
STAT.BDIRTMINE=PlayerPrefs.GetFloat("dirt");
STAT.BROCKMINE=PlayerPrefs.GetFloat("rock");
STAT.BCOALMINE=PlayerPrefs.GetFloat("coal");
STAT.BCOPPERMINE=PlayerPrefs.GetFloat("copper");
STAT.BIRONMINE=PlayerPrefs.GetFloat("iron");
STAT.BSILVERMINE=PlayerPrefs.GetFloat("silver");
STAT.BOBSIDIANMINE=PlayerPrefs.GetFloat("obsidian");
STAT.BGOLDMINE=PlayerPrefs.GetFloat("gold");
STAT.BOPALMINE=PlayerPrefs.GetFloat("opal");
STAT.BQUARTZMINE=PlayerPrefs.GetFloat("quartz");
STAT.BEMERALDMINE=PlayerPrefs.GetFloat("emerald");
STAT.BSAPPHIRMINE=PlayerPrefs.GetFloat("sapphir");
STAT.BRUBYMINE=PlayerPrefs.GetFloat("ruby");
STAT.BAGATEMINE=PlayerPrefs.GetFloat("agate");
STAT.BDIAMONDMINE=PlayerPrefs.GetFloat("diamond");
STAT.store01=PlayerPrefs.GetInt("store01");
STAT.store02=PlayerPrefs.GetInt("store02");
STAT.store03=PlayerPrefs.GetInt("store03");
STAT.store04=PlayerPrefs.GetInt("store04");
STAT.store05=PlayerPrefs.GetInt("store05");
STAT.store06=PlayerPrefs.GetInt("store06");
STAT.store07=PlayerPrefs.GetInt("store07");
STAT.store08=PlayerPrefs.GetInt("store08");
STAT.store09=PlayerPrefs.GetInt("store09");
STAT.store10=PlayerPrefs.GetInt("store10");
STAT.fuel=PlayerPrefs.GetFloat("fuel");
STAT.fuelmax=PlayerPrefs.GetFloat("fuelmax");
STAT.fuelsave=PlayerPrefs.GetFloat("fuelsave");
// tradesave is read in a different position than savegame writes it. Only the key and the type
// need to match, not the order.
STAT.tradesave=PlayerPrefs.GetFloat("tradesave");
STAT.lucksave=PlayerPrefs.GetFloat("lucksave");
STAT.solarsave=PlayerPrefs.GetFloat("solarsave");
STAT.power=PlayerPrefs.GetFloat("power");
STAT.pricepower=PlayerPrefs.GetFloat("pricepower");
STAT.superboost=PlayerPrefs.GetFloat("superboost");


// PLANET
STAT2.luckp=PlayerPrefs.GetInt("luckp");
STAT2.scorep=PlayerPrefs.GetInt("scorep");
STAT2.totalclickp=PlayerPrefs.GetInt("clickp");
STAT2.totalminep=PlayerPrefs.GetInt("minep");
STAT2.totalupp=PlayerPrefs.GetInt("upp");
STAT2.totalmovep=PlayerPrefs.GetInt("movep");
STAT2.cashp=PlayerPrefs.GetFloat("cashp");
STAT2.mspeedmaxp=PlayerPrefs.GetFloat("speedmaxp");
STAT2.mforcemaxp=PlayerPrefs.GetFloat("forcemaxp");
STAT2.mbitp=PlayerPrefs.GetFloat("levelp");
STAT2.boostp=PlayerPrefs.GetFloat("boostp");
STAT2.priceluckp=PlayerPrefs.GetFloat("pluckp");
STAT2.pricespeedp=PlayerPrefs.GetFloat("pspeedp");
STAT2.priceforcep=PlayerPrefs.GetFloat("pforcep");
STAT2.pricemovep=PlayerPrefs.GetFloat("pmovep");
STAT2.pricebitp=PlayerPrefs.GetFloat("pbitp");
STAT2.priceboostp=PlayerPrefs.GetFloat("pboostp");
STAT2.BDIRTMINEp=PlayerPrefs.GetFloat("dirtp");
STAT2.BROCKMINEp=PlayerPrefs.GetFloat("rockp");
STAT2.BCOALMINEp=PlayerPrefs.GetFloat("coalp");
STAT2.BCOPPERMINEp=PlayerPrefs.GetFloat("copperp");
STAT2.BIRONMINEp=PlayerPrefs.GetFloat("ironp");
STAT2.BSILVERMINEp=PlayerPrefs.GetFloat("silverp");
STAT2.BOBSIDIANMINEp=PlayerPrefs.GetFloat("obsidianp");
STAT2.BGOLDMINEp=PlayerPrefs.GetFloat("goldp");
STAT2.BOPALMINEp=PlayerPrefs.GetFloat("opalp");
STAT2.BQUARTZMINEp=PlayerPrefs.GetFloat("quartzp");
STAT2.BEMERALDMINEp=PlayerPrefs.GetFloat("emeraldp");
STAT2.BSAPPHIRMINEp=PlayerPrefs.GetFloat("sapphirp");
STAT2.BRUBYMINEp=PlayerPrefs.GetFloat("rubyp");
STAT2.BAGATEMINEp=PlayerPrefs.GetFloat("agatep");
STAT2.BDIAMONDMINEp=PlayerPrefs.GetFloat("diamondp");
STAT2.store01p=PlayerPrefs.GetInt("store01p");
STAT2.store02p=PlayerPrefs.GetInt("store02p");
STAT2.store03p=PlayerPrefs.GetInt("store03p");
STAT2.store04p=PlayerPrefs.GetInt("store04p");
STAT2.store05p=PlayerPrefs.GetInt("store05p");
STAT2.store06p=PlayerPrefs.GetInt("store06p");
STAT2.store07p=PlayerPrefs.GetInt("store07p");
STAT2.store08p=PlayerPrefs.GetInt("store08p");
STAT2.store09p=PlayerPrefs.GetInt("store09p");
STAT2.store10p=PlayerPrefs.GetInt("store10p");
STAT2.fuelp=PlayerPrefs.GetFloat("fuelp");
STAT2.fuelmaxp=PlayerPrefs.GetFloat("fuelmaxp");
// The oxygen pair is read only into STAT2, matching the keys savegame writes.
STAT2.oxygenp=PlayerPrefs.GetFloat("oxygenp");
STAT2.oxygenmaxp=PlayerPrefs.GetFloat("oxygenmaxp");
STAT2.fuelsavep=PlayerPrefs.GetFloat("fuelsavep");
STAT2.tradesavep=PlayerPrefs.GetFloat("tradesavep");
STAT2.lucksavep=PlayerPrefs.GetFloat("lucksavep");
STAT2.solarsavep=PlayerPrefs.GetFloat("solarsavep");
STAT2.powerp=PlayerPrefs.GetFloat("powerp");
STAT2.pricepowerp=PlayerPrefs.GetFloat("pricepowerp");
STAT2.superboostp=PlayerPrefs.GetFloat("superboostp");
}



}
