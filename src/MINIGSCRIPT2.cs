/*
 * Runs one mining screen of a clicker-style game, and every piece of game state it reads or writes
 * lives in the static fields of STAT2. Update advances the dig each frame: energy regenerates,
 * mining drains energy and oxygen according to speed and force, and damage wears down the current
 * block. When a block is used up, Update pays out a random amount of that block's resource, moves
 * the depth on by 0.1 and picks the next block from that layer's roll. OnGUI turns the same STAT2
 * values into text and switches which tab canvas is visible. The public methods are UI callbacks
 * that start or stop mining, set speed and force, sell resources, buy upgrades and store items, or
 * move the miner back to the top, and AUTOSAVE writes STAT2 and STAT values to PlayerPrefs after a
 * delay.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class MINIGSCRIPT2 : MonoBehaviour {

	/// <summary>
	/// Clips as used below: sound01 is the looping mining clip, sound02 plays on trades, store buys
	/// and the menu button, sound03 when a block is finished, sound04 on start, sound05 on upgrades
	/// and sound06 on a move.
	/// </summary>
	public AudioClip sound01;
	public AudioClip sound02;
	public AudioClip sound03;
	public AudioClip sound04;
	public AudioClip sound05;
	public AudioClip sound06;
	/// <summary>
	/// World-space TextMesh that shows the reward of the last finished block; Start clears it and
	/// each block finish overwrites it.
	/// </summary>
	public GameObject blockfinish;
	public GameObject effectboost;
	/// <summary>
	/// Reward of the most recent block, kept as a float because the integer luck roll is multiplied
	/// by lucksavep.
	/// </summary>
	float blockfinishscore;

	/// <summary>
	/// cv2, cv3 and cv4 are the trade, bonus and store tabs, and OnGUI shows exactly one of them
	/// according to upgrademenu; cv1 is not switched by this code.
	/// </summary>
	public Canvas cv1;
	public Canvas cv2;
	public Canvas cv3;
	public Canvas cv4;

	/// <summary>
	/// Per-resource checkboxes read by sellall, in the same order as the resource list, so tg1 is
	/// dust and tg15 is titanium.
	/// </summary>
	public Toggle tg1;
	public Toggle tg2;
	public Toggle tg3;
	public Toggle tg4;
	public Toggle tg5;
	public Toggle tg6;
	public Toggle tg7;
	public Toggle tg8;
	public Toggle tg9;
	public Toggle tg10;
	public Toggle tg11;
	public Toggle tg12;
	public Toggle tg13;
	public Toggle tg14;
	public Toggle tg15;

	/// <summary>
	/// Label of the start button, flipped between START and STOP wherever mining is switched on or
	/// off, including when energy or oxygen run out.
	/// </summary>
	public Text txtbuttonstart;
	public Text txtbuttonmove;
	
	/// <summary>
	/// Header readouts that OnGUI rewrites on every call, whichever tab is open.
	/// </summary>
	public Text txtcash;
	public Text txtspeed;
	public Text txtforce;
	public Text txtenergy;
	public Text txtoxygen;
	
	//Tab 2
	public Text tx1;
	public Text tx2;
	public Text tx3;
	public Text tx4;
	public Text tx5;
	public Text tx6;
	public Text tx7;
	public Text tx8;
	public Text tx9;
	public Text tx10;
	public Text tx11;
	public Text tx12;
	public Text tx13;
	public Text tx14;
	public Text tx15;
	
	//Tab 3

	public Text txU1;
	public Text txU2;
	public Text txU3;
	public Text txU4;
	public Text txU5;
	public Text txU6;
	
	/// <summary>
	/// Stat panel lines; txS1 shows the remaining strength of the current block out of that type's
	/// full strength.
	/// </summary>
	public Text txS1;
	public Text txS2;
	public Text txS3;
	public Text txS4;
	public Text txS5;
	public Text txS6;
	public Text txS7;
	public Text txS8;
	public Text txS9;	
	public Text txS10;
	public Text txS11;
	public Text txS12;
	public Text txS13;	
	public Text txS14;
	public Text txS15;
	
	/// <summary>
	/// Current tab: 2 is trade, 3 is bonus (upgrade prices) and 4 is store. It starts on trade and
	/// is changed only by the three menu methods.
	/// </summary>
	int upgrademenu = 2;
	
	//TAB4
	
	public Button UPG02;
	public Button UPG03;
	public Button UPG04;
	public Button UPG05;
	public Button UPG06;
	public Button UPG07;
	public Button UPG08;
	public Button UPG09;
	public Button UPG10;
	
	/// <summary>
	/// Both sliders have their maxValue reset to the current STAT2 maximum before each read or
	/// write, so a value set past an older maximum is clamped to the new one.
	/// </summary>
	public Slider sliderspeed;
	public Slider sliderforce;
	
	//SETUP
	
	void Start () {
		
		// Setup that movebutton also calls to begin a fresh dig. It clears the reward text, rolls
		// the block type for all ten layers, zeroes speed and force, and disables store buttons
		// already bought.
		blockfinish.GetComponent<TextMesh>().text = string.Empty;
	
	// Unity's integer Random.Range leaves out the upper bound, so layer 1 always rolls 1 (dust),
	// layer 2 rolls 1–4, layer 3 rolls 1–6 and so on up to 1–15 for layer 10. A type can therefore
	// only turn up at or below the first layer whose range includes it; type 15 appears only in
	// layer 10.
	STAT2.layer1typep = Random.Range(1, 2);
	STAT2.layer2typep = Random.Range(1, 5);
	STAT2.layer3typep = Random.Range(1, 7);
	STAT2.layer4typep = Random.Range(1, 9);
	STAT2.layer5typep = Random.Range(1, 11);
	STAT2.layer6typep = Random.Range(1, 12);
	STAT2.layer7typep = Random.Range(1, 13);
	STAT2.layer8typep = Random.Range(1, 14);
	STAT2.layer9typep = Random.Range(1, 15);
	STAT2.layer10typep = Random.Range(1, 16);
	
	STAT2.mspeedp = 0;
	STAT2.mforcep = 0;
	
	// The price is rounded only for display, and pricemovep itself keeps its fraction.
	txtbuttonmove.text = "MOVE MINER " + Mathf.Round(STAT2.pricemovep) + " c";
	
	// Each button is matched to the store flag of the item it sells, which is one number lower
	// (UPG02 with store01p), except UPG10, which uses store10p, the flag set by store10.
	if(STAT2.store01p == 1){UPG02.enabled = false;}
	if(STAT2.store02p == 1){UPG03.enabled = false;}
	if(STAT2.store03p == 1){UPG04.enabled = false;}
	if(STAT2.store04p == 1){UPG05.enabled = false;}
	if(STAT2.store05p == 1){UPG06.enabled = false;}
	if(STAT2.store06p == 1){UPG07.enabled = false;}
	if(STAT2.store07p == 1){UPG08.enabled = false;}
	if(STAT2.store08p == 1){UPG09.enabled = false;}
	if(STAT2.store10p == 1){UPG10.enabled = false;}	

	// Only a dig that starts in layer 1 gets a fresh block here. When a saved depth is deeper, the
	// block type and remaining strength are kept as STAT2 already holds them.
	if (STAT2.LAYERp >= 0 & STAT2.LAYERp < 1) {
		if (STAT2.layer1typep == 1) { STAT2.ROCKp = 1; STAT2.mblockp = STAT2.BDIRTDIFFp;}
		if (STAT2.layer1typep == 2) { STAT2.ROCKp = 2; STAT2.mblockp = STAT2.BROCKDIFFp;}}
		}

	void Update() {  
	
	// Energy regenerates whether or not mining is on, by powerp/200 per second; for example,
	// powerp 10 gives 0.05 energy per second, capped at fuelmaxp.
	STAT2.fuelp = STAT2.fuelp + STAT2.powerp * Time.deltaTime/200;
	if(STAT2.fuelp >= STAT2.fuelmaxp){STAT2.fuelp = STAT2.fuelmaxp;}
	

		// Speed and force count only while mining, so they are zeroed on every frame while mining
		// is off, and so is any value a slider or maxbutton set in that state.
		if (STAT2.MININGONp == 0) {STAT2.mspeedp = 0; STAT2.mforcep = 0;}


	if (STAT2.MININGONp == 1) {
	// Time spent mining; it is reset by the stop button and by a move.
	STAT2.mtimep = STAT2.mtimep + Time.deltaTime;
	// Drain per second is (speed + force)/1000 scaled by the two saving factors. For example,
	// speed 10 and force 5 drain 0.015 per second at factors of 1, and 0.01125 once fuelsavep is
	// 0.75.
	STAT2.fuelp = STAT2.fuelp - (STAT2.mspeedp+STAT2.mforcep) * Time.deltaTime/1000 * STAT2.fuelsavep * STAT2.solarsavep;
	// Running out of energy stops mining and its sound and clamps energy at zero, so the display
	// never shows a negative value.
	if (STAT2.fuelp <= 0){STAT2.MININGONp = 0; STAT2.fuelp = 0; GetComponent<AudioSource>().Stop(); txtbuttonstart.text = "START";}
	// Oxygen drains at the same base rate with no saving factor, and nothing in Update refills it;
	// only storeoxy does.
	STAT2.oxygenp = STAT2.oxygenp - (STAT2.mspeedp+STAT2.mforcep) * Time.deltaTime/1000;
	if (STAT2.oxygenp <= 0){STAT2.MININGONp = 0; STAT2.oxygenp = 0; GetComponent<AudioSource>().Stop(); txtbuttonstart.text = "START";}
	
	// Damage per tick is speed × (2 × force) / hardness × level / 2. For example, speed 10, force
	// 5, hardp 2 and mbitp 1 give 10 × 10 / 2 × 1 / 2 = 25.
	STAT2.damagep = (STAT2.mspeedp * (STAT2.mforcep * 2) / STAT2.hardp) * STAT2.mbitp /2;
	
	// The block loses damagep × 50 per second, scaled by Time.deltaTime, so digging speed matches
	// the DIG readout at any frame rate.
	STAT2.mblockp = STAT2.mblockp - STAT2.damagep * 50 * Time.deltaTime;
	
	// Depth in metres is ten times the layer value, so LAYERp 3.4 reads as 34 m. It is refreshed
	// only while mining.
	STAT2.mdeepp = STAT2.LAYERp * 10;
	
	}
	// The finish check sits outside the mining branch, so a block that a boost click drove to zero
	// or below is resolved on the next frame even if mining has stopped meanwhile.
	if (STAT2.mblockp <= 0) {
	GetComponent<AudioSource>().PlayOneShot(sound03, 1);
		
	if(STAT2.ROCKp == 1){
	// The reward is an integer roll from 1 up to luckp − 1, times lucksavep. For example, luckp 5
	// and lucksavep 1.1 give 1.1, 2.2, 3.3 or 4.4. When luckp is 1, the roll returns 1.
	blockfinishscore = Random.Range(1, STAT2.luckp) * STAT2.lucksavep;
	STAT2.BDIRTMINEp = STAT2.BDIRTMINEp + blockfinishscore;
	blockfinish.GetComponent<TextMesh>().text = "Found "+blockfinishscore.ToString()+" dust";}
	
	if(STAT2.ROCKp == 2){
	blockfinishscore = Random.Range(1, STAT2.luckp) * STAT2.lucksavep;
	STAT2.BROCKMINEp = STAT2.BROCKMINEp + blockfinishscore;
	blockfinish.GetComponent<TextMesh>().text = "Found "+blockfinishscore.ToString()+" rock";}
	
	if(STAT2.ROCKp == 3){
	blockfinishscore = Random.Range(1, STAT2.luckp) * STAT2.lucksavep;
	STAT2.BCOALMINEp = STAT2.BCOALMINEp + blockfinishscore;
	blockfinish.GetComponent<TextMesh>().text = "Found "+blockfinishscore.ToString()+" calcium";}
	
	if(STAT2.ROCKp == 4){
	blockfinishscore = Random.Range(1, STAT2.luckp) * STAT2.lucksavep;
	STAT2.BCOPPERMINEp = STAT2.BCOPPERMINEp + blockfinishscore;
	blockfinish.GetComponent<TextMesh>().text = "Found "+blockfinishscore.ToString()+" sodium";}
	
	if(STAT2.ROCKp == 5){
	blockfinishscore = Random.Range(1, STAT2.luckp) * STAT2.lucksavep;
	STAT2.BIRONMINEp = STAT2.BIRONMINEp + blockfinishscore;
	blockfinish.GetComponent<TextMesh>().text = "Found "+blockfinishscore.ToString()+" iron";}
	
	if(STAT2.ROCKp == 6){
	blockfinishscore = Random.Range(1, STAT2.luckp) * STAT2.lucksavep;
	STAT2.BSILVERMINEp = STAT2.BSILVERMINEp + blockfinishscore;
	blockfinish.GetComponent<TextMesh>().text = "Found "+blockfinishscore.ToString()+" aluminium";}
	
	if(STAT2.ROCKp == 7){
	blockfinishscore = Random.Range(1, STAT2.luckp) * STAT2.lucksavep;
	STAT2.BOBSIDIANMINEp = STAT2.BOBSIDIANMINEp + blockfinishscore;
	blockfinish.GetComponent<TextMesh>().text = "Found "+blockfinishscore.ToString()+" magnesium";}
	
	if(STAT2.ROCKp == 8){
	blockfinishscore = Random.Range(1, STAT2.luckp) * STAT2.lucksavep;
	STAT2.BGOLDMINEp = STAT2.BGOLDMINEp + blockfinishscore;
	blockfinish.GetComponent<TextMesh>().text = "Found "+blockfinishscore.ToString()+" silicon";}
	
	if(STAT2.ROCKp == 9){
	blockfinishscore = Random.Range(1, STAT2.luckp) * STAT2.lucksavep;
	STAT2.BOPALMINEp = STAT2.BOPALMINEp + blockfinishscore;
	blockfinish.GetComponent<TextMesh>().text = "Found "+blockfinishscore.ToString()+" pyroxene";}
	
	if(STAT2.ROCKp == 10){
	blockfinishscore = Random.Range(1, STAT2.luckp) * STAT2.lucksavep;
	STAT2.BQUARTZMINEp = STAT2.BQUARTZMINEp + blockfinishscore;
	blockfinish.GetComponent<TextMesh>().text = "Found "+blockfinishscore.ToString()+" olivine";}
	
	if(STAT2.ROCKp == 11){
	blockfinishscore = Random.Range(1, STAT2.luckp) * STAT2.lucksavep;
	STAT2.BAGATEMINEp = STAT2.BAGATEMINEp + blockfinishscore;
	blockfinish.GetComponent<TextMesh>().text = "Found "+blockfinishscore.ToString()+" ilmenite";}
	
	if(STAT2.ROCKp == 12){
	blockfinishscore = Random.Range(1, STAT2.luckp) * STAT2.lucksavep;
	STAT2.BSAPPHIRMINEp = STAT2.BSAPPHIRMINEp + blockfinishscore;
	blockfinish.GetComponent<TextMesh>().text = "Found "+blockfinishscore.ToString()+" nolite";}
	
	if(STAT2.ROCKp == 13){
	blockfinishscore = Random.Range(1, STAT2.luckp) * STAT2.lucksavep;
	STAT2.BRUBYMINEp = STAT2.BRUBYMINEp + blockfinishscore;
	blockfinish.GetComponent<TextMesh>().text = "Found "+blockfinishscore.ToString()+" troctolite";}
	
	if(STAT2.ROCKp == 14){
	blockfinishscore = Random.Range(1, STAT2.luckp) * STAT2.lucksavep;
	STAT2.BEMERALDMINEp = STAT2.BEMERALDMINEp + blockfinishscore;
	blockfinish.GetComponent<TextMesh>().text = "Found "+blockfinishscore.ToString()+" helium-3";}
	
	if(STAT2.ROCKp == 15){
	blockfinishscore = Random.Range(1, STAT2.luckp) * STAT2.lucksavep;
	STAT2.BDIAMONDMINEp = STAT2.BDIAMONDMINEp + blockfinishscore;
	blockfinish.GetComponent<TextMesh>().text = "Found "+blockfinishscore.ToString()+" titanium";}
				
	// Ten blocks make a layer. Rounding to two decimals keeps repeated float additions of 0.1 from
	// drifting to values like 0.9999, which would keep the layer checks below in the old layer for
	// an extra block.
	STAT2.LAYERp = STAT2.LAYERp + 0.1f;
	STAT2.LAYERp = Mathf.Round(STAT2.LAYERp * 100) / 100;
	// Lifetime block count, shown as TOTAL BLOCK.
	STAT2.totalminep = STAT2.totalminep +1;
	
	// Each block adds 100 to the score. Finishing layer 10 adds another 1000 below.
	STAT2.scorep = STAT2.scorep + 100;

		//AUTOSAVE
		
		  if (STAT2.autosave == 1) {
		  // A new coroutine is started for every finished block, so several saves can be waiting
		  // at once, and each writes when its own delay ends.
		  StartCoroutine(AUTOSAVE());
          }
		
			//LAYERS
			
			if (STAT2.LAYERp >= 0 && STAT2.LAYERp < 1) {
			if (STAT2.layer1typep == 1) { STAT2.ROCKp = 1; STAT2.mblockp = STAT2.BDIRTDIFFp;}
			if (STAT2.layer1typep == 2) { STAT2.ROCKp = 2; STAT2.mblockp = STAT2.BROCKDIFFp;}}
			
			// Layer 2's roll adds calcium (3) and sodium (4) to dust and rock, and each deeper
			// layer widens the choice in the same way.
			if (STAT2.LAYERp >= 1 && STAT2.LAYERp < 2) {
			if (STAT2.layer2typep == 1) { STAT2.ROCKp = 1; STAT2.mblockp = STAT2.BDIRTDIFFp;}
			if (STAT2.layer2typep == 2) { STAT2.ROCKp = 2; STAT2.mblockp = STAT2.BROCKDIFFp;}
			
			if (STAT2.layer2typep == 3) { STAT2.ROCKp = 3; STAT2.mblockp = STAT2.BCOALDIFFp;}
			if (STAT2.layer2typep == 4) { STAT2.ROCKp = 4; STAT2.mblockp = STAT2.BCOPPERDIFFp;}}
			
			if (STAT2.LAYERp >= 2 && STAT2.LAYERp < 3) {
			if (STAT2.layer3typep == 1) { STAT2.ROCKp = 1; STAT2.mblockp = STAT2.BDIRTDIFFp;}
			if (STAT2.layer3typep == 2) { STAT2.ROCKp = 2; STAT2.mblockp = STAT2.BROCKDIFFp;}
			
			if (STAT2.layer3typep == 3) { STAT2.ROCKp = 3; STAT2.mblockp = STAT2.BCOALDIFFp;}
			if (STAT2.layer3typep == 4) { STAT2.ROCKp = 4; STAT2.mblockp = STAT2.BCOPPERDIFFp;}
			if (STAT2.layer3typep == 5) { STAT2.ROCKp = 5; STAT2.mblockp = STAT2.BIRONDIFFp;}
			if (STAT2.layer3typep == 6) { STAT2.ROCKp = 6; STAT2.mblockp = STAT2.BSILVERDIFFp;}}		
			
			if (STAT2.LAYERp >= 3 && STAT2.LAYERp < 4) {
			if (STAT2.layer4typep == 1) { STAT2.ROCKp = 1; STAT2.mblockp = STAT2.BDIRTDIFFp;}
			if (STAT2.layer4typep == 2) { STAT2.ROCKp = 2; STAT2.mblockp = STAT2.BROCKDIFFp;}
			
			if (STAT2.layer4typep == 3) { STAT2.ROCKp = 3; STAT2.mblockp = STAT2.BCOALDIFFp;}
			if (STAT2.layer4typep == 4) { STAT2.ROCKp = 4; STAT2.mblockp = STAT2.BCOPPERDIFFp;}
			if (STAT2.layer4typep == 5) { STAT2.ROCKp = 5; STAT2.mblockp = STAT2.BIRONDIFFp;}
			if (STAT2.layer4typep == 6) { STAT2.ROCKp = 6; STAT2.mblockp = STAT2.BSILVERDIFFp;}
			if (STAT2.layer4typep == 7) { STAT2.ROCKp = 7; STAT2.mblockp = STAT2.BOBSIDIANDIFFp;}
			if (STAT2.layer4typep == 8) { STAT2.ROCKp = 8; STAT2.mblockp = STAT2.BGOLDDIFFp;}}	
			
			if (STAT2.LAYERp >= 4 && STAT2.LAYERp < 5) {
			if (STAT2.layer5typep == 1) { STAT2.ROCKp = 1; STAT2.mblockp = STAT2.BDIRTDIFFp;}
			if (STAT2.layer5typep == 2) { STAT2.ROCKp = 2; STAT2.mblockp = STAT2.BROCKDIFFp;}
			
			if (STAT2.layer5typep == 3) { STAT2.ROCKp = 3; STAT2.mblockp = STAT2.BCOALDIFFp;}
			if (STAT2.layer5typep == 4) { STAT2.ROCKp = 4; STAT2.mblockp = STAT2.BCOPPERDIFFp;}
			if (STAT2.layer5typep == 5) { STAT2.ROCKp = 5; STAT2.mblockp = STAT2.BIRONDIFFp;}
			if (STAT2.layer5typep == 6) { STAT2.ROCKp = 6; STAT2.mblockp = STAT2.BSILVERDIFFp;}
			if (STAT2.layer5typep == 7) { STAT2.ROCKp = 7; STAT2.mblockp = STAT2.BOBSIDIANDIFFp;}
			if (STAT2.layer5typep == 8) { STAT2.ROCKp = 8; STAT2.mblockp = STAT2.BGOLDDIFFp;}
			if (STAT2.layer5typep == 9) { STAT2.ROCKp = 9; STAT2.mblockp = STAT2.BOPALDIFFp;}
			if (STAT2.layer5typep == 10) { STAT2.ROCKp = 10; STAT2.mblockp = STAT2.BQUARTZDIFFp;}}
			
			if (STAT2.LAYERp >= 5 && STAT2.LAYERp < 6) {
			if (STAT2.layer6typep == 1) { STAT2.ROCKp = 1; STAT2.mblockp = STAT2.BDIRTDIFFp;}
			if (STAT2.layer6typep == 2) { STAT2.ROCKp = 2; STAT2.mblockp = STAT2.BROCKDIFFp;}
			
			if (STAT2.layer6typep == 3) { STAT2.ROCKp = 3; STAT2.mblockp = STAT2.BCOALDIFFp;}
			if (STAT2.layer6typep == 4) { STAT2.ROCKp = 4; STAT2.mblockp = STAT2.BCOPPERDIFFp;}
			if (STAT2.layer6typep == 5) { STAT2.ROCKp = 5; STAT2.mblockp = STAT2.BIRONDIFFp;}
			if (STAT2.layer6typep == 6) { STAT2.ROCKp = 6; STAT2.mblockp = STAT2.BSILVERDIFFp;}
			if (STAT2.layer6typep == 7) { STAT2.ROCKp = 7; STAT2.mblockp = STAT2.BOBSIDIANDIFFp;}
			if (STAT2.layer6typep == 8) { STAT2.ROCKp = 8; STAT2.mblockp = STAT2.BGOLDDIFFp;}
			if (STAT2.layer6typep == 9) { STAT2.ROCKp = 9; STAT2.mblockp = STAT2.BOPALDIFFp;}
			if (STAT2.layer6typep == 10) { STAT2.ROCKp = 10; STAT2.mblockp = STAT2.BQUARTZDIFFp;}
			if (STAT2.layer6typep == 11) { STAT2.ROCKp = 11; STAT2.mblockp = STAT2.BAGATEDIFFp;}}	

			if (STAT2.LAYERp >= 6 && STAT2.LAYERp < 7) {
			if (STAT2.layer7typep == 1) { STAT2.ROCKp = 1; STAT2.mblockp = STAT2.BDIRTDIFFp;}
			if (STAT2.layer7typep == 2) { STAT2.ROCKp = 2; STAT2.mblockp = STAT2.BROCKDIFFp;}
			
			if (STAT2.layer7typep == 3) { STAT2.ROCKp = 3; STAT2.mblockp = STAT2.BCOALDIFFp;}
			if (STAT2.layer7typep == 4) { STAT2.ROCKp = 4; STAT2.mblockp = STAT2.BCOPPERDIFFp;}
			if (STAT2.layer7typep == 5) { STAT2.ROCKp = 5; STAT2.mblockp = STAT2.BIRONDIFFp;}
			if (STAT2.layer7typep == 6) { STAT2.ROCKp = 6; STAT2.mblockp = STAT2.BSILVERDIFFp;}
			if (STAT2.layer7typep == 7) { STAT2.ROCKp = 7; STAT2.mblockp = STAT2.BOBSIDIANDIFFp;}
			if (STAT2.layer7typep == 8) { STAT2.ROCKp = 8; STAT2.mblockp = STAT2.BGOLDDIFFp;}
			if (STAT2.layer7typep == 9) { STAT2.ROCKp = 9; STAT2.mblockp = STAT2.BOPALDIFFp;}
			if (STAT2.layer7typep == 10) { STAT2.ROCKp = 10; STAT2.mblockp = STAT2.BQUARTZDIFFp;}
			if (STAT2.layer7typep == 11) { STAT2.ROCKp = 11; STAT2.mblockp = STAT2.BAGATEDIFFp;}
			if (STAT2.layer7typep == 12) { STAT2.ROCKp = 12; STAT2.mblockp = STAT2.BSAPPHIRDIFFp;}}

			if (STAT2.LAYERp >= 7 && STAT2.LAYERp < 8) {
			if (STAT2.layer8typep == 1) { STAT2.ROCKp = 1; STAT2.mblockp = STAT2.BDIRTDIFFp;}
			if (STAT2.layer8typep == 2) { STAT2.ROCKp = 2; STAT2.mblockp = STAT2.BROCKDIFFp;}
			
			if (STAT2.layer8typep == 3) { STAT2.ROCKp = 3; STAT2.mblockp = STAT2.BCOALDIFFp;}
			if (STAT2.layer8typep == 4) { STAT2.ROCKp = 4; STAT2.mblockp = STAT2.BCOPPERDIFFp;}
			if (STAT2.layer8typep == 5) { STAT2.ROCKp = 5; STAT2.mblockp = STAT2.BIRONDIFFp;}
			if (STAT2.layer8typep == 6) { STAT2.ROCKp = 6; STAT2.mblockp = STAT2.BSILVERDIFFp;}
			if (STAT2.layer8typep == 7) { STAT2.ROCKp = 7; STAT2.mblockp = STAT2.BOBSIDIANDIFFp;}
			if (STAT2.layer8typep == 8) { STAT2.ROCKp = 8; STAT2.mblockp = STAT2.BGOLDDIFFp;}
			if (STAT2.layer8typep == 9) { STAT2.ROCKp = 9; STAT2.mblockp = STAT2.BOPALDIFFp;}
			if (STAT2.layer8typep == 10) { STAT2.ROCKp = 10; STAT2.mblockp = STAT2.BQUARTZDIFFp;}
			if (STAT2.layer8typep == 11) { STAT2.ROCKp = 11; STAT2.mblockp = STAT2.BAGATEDIFFp;}
			if (STAT2.layer8typep == 12) { STAT2.ROCKp = 12; STAT2.mblockp = STAT2.BSAPPHIRDIFFp;}
			if (STAT2.layer8typep == 13) { STAT2.ROCKp = 13; STAT2.mblockp = STAT2.BRUBYDIFFp;}}

		if (STAT2.LAYERp >= 8 && STAT2.LAYERp < 9) {
			if (STAT2.layer9typep == 1) { STAT2.ROCKp = 1; STAT2.mblockp = STAT2.BDIRTDIFFp;}
			if (STAT2.layer9typep == 2) { STAT2.ROCKp = 2; STAT2.mblockp = STAT2.BROCKDIFFp;}
			
			if (STAT2.layer9typep == 3) { STAT2.ROCKp = 3; STAT2.mblockp = STAT2.BCOALDIFFp;}
			if (STAT2.layer9typep == 4) { STAT2.ROCKp = 4; STAT2.mblockp = STAT2.BCOPPERDIFFp;}
			if (STAT2.layer9typep == 5) { STAT2.ROCKp = 5; STAT2.mblockp = STAT2.BIRONDIFFp;}
			if (STAT2.layer9typep == 6) { STAT2.ROCKp = 6; STAT2.mblockp = STAT2.BSILVERDIFFp;}
			if (STAT2.layer9typep == 7) { STAT2.ROCKp = 7; STAT2.mblockp = STAT2.BOBSIDIANDIFFp;}
			if (STAT2.layer9typep == 8) { STAT2.ROCKp = 8; STAT2.mblockp = STAT2.BGOLDDIFFp;}
			if (STAT2.layer9typep == 9) { STAT2.ROCKp = 9; STAT2.mblockp = STAT2.BOPALDIFFp;}
			if (STAT2.layer9typep == 10) { STAT2.ROCKp = 10; STAT2.mblockp = STAT2.BQUARTZDIFFp;}
			if (STAT2.layer9typep == 11) { STAT2.ROCKp = 11; STAT2.mblockp = STAT2.BAGATEDIFFp;}
			if (STAT2.layer9typep == 12) { STAT2.ROCKp = 12; STAT2.mblockp = STAT2.BSAPPHIRDIFFp;}
			if (STAT2.layer9typep == 13) { STAT2.ROCKp = 13; STAT2.mblockp = STAT2.BRUBYDIFFp;}
			if (STAT2.layer9typep == 14) { STAT2.ROCKp = 14; STAT2.mblockp = STAT2.BEMERALDDIFFp;}}

		if (STAT2.LAYERp >= 9 && STAT2.LAYERp < 10) {
			if (STAT2.layer10typep == 1) { STAT2.ROCKp = 1; STAT2.mblockp = STAT2.BDIRTDIFFp;}
			if (STAT2.layer10typep == 2) { STAT2.ROCKp = 2; STAT2.mblockp = STAT2.BROCKDIFFp;}
			
			if (STAT2.layer10typep == 3) { STAT2.ROCKp = 3; STAT2.mblockp = STAT2.BCOALDIFFp;}
			if (STAT2.layer10typep == 4) { STAT2.ROCKp = 4; STAT2.mblockp = STAT2.BCOPPERDIFFp;}
			if (STAT2.layer10typep == 5) { STAT2.ROCKp = 5; STAT2.mblockp = STAT2.BIRONDIFFp;}
			if (STAT2.layer10typep == 6) { STAT2.ROCKp = 6; STAT2.mblockp = STAT2.BSILVERDIFFp;}
			if (STAT2.layer10typep == 7) { STAT2.ROCKp = 7; STAT2.mblockp = STAT2.BOBSIDIANDIFFp;}
			if (STAT2.layer10typep == 8) { STAT2.ROCKp = 8; STAT2.mblockp = STAT2.BGOLDDIFFp;}
			if (STAT2.layer10typep == 9) { STAT2.ROCKp = 9; STAT2.mblockp = STAT2.BOPALDIFFp;}
			if (STAT2.layer10typep == 10) { STAT2.ROCKp = 10; STAT2.mblockp = STAT2.BQUARTZDIFFp;}
			if (STAT2.layer10typep == 11) { STAT2.ROCKp = 11; STAT2.mblockp = STAT2.BAGATEDIFFp;}
			if (STAT2.layer10typep == 12) { STAT2.ROCKp = 12; STAT2.mblockp = STAT2.BSAPPHIRDIFFp;}
			if (STAT2.layer10typep == 13) { STAT2.ROCKp = 13; STAT2.mblockp = STAT2.BRUBYDIFFp;}
			if (STAT2.layer10typep == 14) { STAT2.ROCKp = 14; STAT2.mblockp = STAT2.BEMERALDDIFFp;}
			if (STAT2.layer10typep == 15) { STAT2.ROCKp = 15; STAT2.mblockp = STAT2.BDIAMONDDIFFp;}}

		// At 10.0 the last layer is finished, so the dig starts again from layer 0 with a fresh
		// dust block and fresh rolls.
		if (STAT2.LAYERp >= 10) {STAT2.LAYERp = 0;STAT2.ROCKp = 1; STAT2.mblockp = STAT2.BDIRTDIFFp;
			
			// New rolls for every layer, so the next pass through the ten layers has a different
			// mix of blocks.
			STAT2.layer1typep = Random.Range(1, 2);
			STAT2.layer2typep = Random.Range(1, 5);
			STAT2.layer3typep = Random.Range(1, 7);
			STAT2.layer4typep = Random.Range(1, 9);
			STAT2.layer5typep = Random.Range(1, 11);
			STAT2.layer6typep = Random.Range(1, 12);
			STAT2.layer7typep = Random.Range(1, 13);
			STAT2.layer8typep = Random.Range(1, 14);
	        STAT2.layer9typep = Random.Range(1, 15);
			STAT2.layer10typep = Random.Range(1, 16);
			
			//BONUSPOINT
		  
			STAT2.scorep = STAT2.scorep + 1000;
		  
	}
}
}
	
	//GUI
    void OnGUI() {
		
	// Exactly one of these lines matches a ROCKp from 1 to 15. It writes the block readout with
	// two decimals and sets the mining label that txS2 shows further down.
	if (STAT2.ROCKp == 1){txS1.text = "BLOCK: " + (Mathf.Round(STAT2.mblockp * 100) / 100) + "/" + STAT2.BDIRTDIFFp; STAT2.miningtextp = "Dust"; }
	if (STAT2.ROCKp == 2){txS1.text = "BLOCK: " + (Mathf.Round(STAT2.mblockp * 100) / 100) + "/" + STAT2.BROCKDIFFp; STAT2.miningtextp = "Rock";}
	if (STAT2.ROCKp == 3){txS1.text = "BLOCK: " + (Mathf.Round(STAT2.mblockp * 100) / 100) + "/" + STAT2.BCOALDIFFp; STAT2.miningtextp = "Calcium";}
	if (STAT2.ROCKp == 4){txS1.text = "BLOCK: " + (Mathf.Round(STAT2.mblockp * 100) / 100) + "/" + STAT2.BCOPPERDIFFp; STAT2.miningtextp = "Sodium";}
	if (STAT2.ROCKp == 5){txS1.text = "BLOCK: " + (Mathf.Round(STAT2.mblockp * 100) / 100) + "/" + STAT2.BIRONDIFFp; STAT2.miningtextp = "Iron";}
	if (STAT2.ROCKp == 6){txS1.text = "BLOCK: " + (Mathf.Round(STAT2.mblockp * 100) / 100) + "/" + STAT2.BSILVERDIFFp; STAT2.miningtextp = "Aluminium";}
	if (STAT2.ROCKp == 7){txS1.text = "BLOCK: " + (Mathf.Round(STAT2.mblockp * 100) / 100) + "/" + STAT2.BOBSIDIANDIFFp; STAT2.miningtextp = "Magnesium";}
	if (STAT2.ROCKp == 8){txS1.text = "BLOCK: " + (Mathf.Round(STAT2.mblockp * 100) / 100) + "/" + STAT2.BGOLDDIFFp; STAT2.miningtextp = "Silicon";}
	if (STAT2.ROCKp == 9){txS1.text = "BLOCK: " + (Mathf.Round(STAT2.mblockp * 100) / 100) + "/" + STAT2.BOPALDIFFp; STAT2.miningtextp = "Pyroxene";}
	if (STAT2.ROCKp == 10){txS1.text = "BLOCK: " + (Mathf.Round(STAT2.mblockp * 100) / 100) + "/" + STAT2.BQUARTZDIFFp; STAT2.miningtextp = "Olivine";}
	if (STAT2.ROCKp == 11){txS1.text = "BLOCK: " + (Mathf.Round(STAT2.mblockp * 100) / 100) + "/" + STAT2.BAGATEDIFFp; STAT2.miningtextp = "Ilmenite";}
	if (STAT2.ROCKp == 12){txS1.text = "BLOCK: " + (Mathf.Round(STAT2.mblockp * 100) / 100) + "/" + STAT2.BSAPPHIRDIFFp; STAT2.miningtextp = "Norite";}
	if (STAT2.ROCKp == 13){txS1.text = "BLOCK: " + (Mathf.Round(STAT2.mblockp * 100) / 100) + "/" + STAT2.BRUBYDIFFp; STAT2.miningtextp = "Trioctolite";}
	if (STAT2.ROCKp == 14){txS1.text = "BLOCK: " + (Mathf.Round(STAT2.mblockp * 100) / 100) + "/" + STAT2.BEMERALDDIFFp; STAT2.miningtextp = "Helium-3";}
	if (STAT2.ROCKp == 15){txS1.text = "BLOCK: " + (Mathf.Round(STAT2.mblockp * 100) / 100) + "/" + STAT2.BDIAMONDDIFFp; STAT2.miningtextp = "Titanium";}	
	
	if (STAT2.MININGONp == 1) {
		// A speed or force of zero while mining, such as a slider dragged to its minimum, switches
		// mining off, stops the sound and resets the button label. Without this, mining would run
		// with zero damage.
		if (STAT2.mspeedp <= 0) {GetComponent<AudioSource>().clip = sound01; GetComponent<AudioSource>().priority = 0; GetComponent<AudioSource>().loop = true; GetComponent<AudioSource>().volume = 1; GetComponent<AudioSource>().Stop(); txtbuttonstart.text = "START"; STAT2.MININGONp = 0;}
		if (STAT2.mforcep <= 0) {GetComponent<AudioSource>().clip = sound01; GetComponent<AudioSource>().priority = 0; GetComponent<AudioSource>().loop = true; GetComponent<AudioSource>().volume = 1; GetComponent<AudioSource>().Stop(); txtbuttonstart.text = "START"; STAT2.MININGONp = 0;}
		// Speed is clamped to its maximum here; force has no matching clamp.
		if (STAT2.mspeedp >= STAT2.mspeedmaxp) {STAT2.mspeedp = STAT2.mspeedmaxp;}
		}
	
	// The trade tab lists stock counts rounded to whole units. These texts are refreshed only
	// while the trade tab is shown.
	if (upgrademenu == 2)
	{cv2.enabled = true; cv3.enabled = false; cv4.enabled = false;
	tx1.text = "Dust: " + Mathf.Round(STAT2.BDIRTMINEp);
	tx2.text = "Rock: " + Mathf.Round(STAT2.BROCKMINEp);
	tx3.text = "Calcium: " + Mathf.Round(STAT2.BCOALMINEp);
	tx4.text = "Sodium: " + Mathf.Round(STAT2.BCOPPERMINEp);
	tx5.text = "Iron: " + Mathf.Round(STAT2.BIRONMINEp);
	tx6.text = "Aluminium: " + Mathf.Round(STAT2.BSILVERMINEp);
	tx7.text = "Magnesium: " + Mathf.Round(STAT2.BOBSIDIANMINEp);
	tx8.text = "Silicon: " + Mathf.Round(STAT2.BGOLDMINEp);
	tx9.text = "Pyroxene: " + Mathf.Round(STAT2.BOPALMINEp);
	tx10.text = "Olivine: " + Mathf.Round(STAT2.BQUARTZMINEp);
	tx11.text = "Ilmenite: " + Mathf.Round(STAT2.BAGATEMINEp);
	tx12.text = "Norite: " + Mathf.Round(STAT2.BSAPPHIRMINEp);
	tx13.text = "Troctolite: " + Mathf.Round(STAT2.BRUBYMINEp);
	tx14.text = "Helium-3: " + Mathf.Round(STAT2.BEMERALDMINEp);
	tx15.text = "Titanium: " + Mathf.Round(STAT2.BDIAMONDMINEp);
	
}
// The bonus tab shows the current price of each single upgrade, rounded for display.
if (upgrademenu == 3){
cv3.enabled = true; cv2.enabled = false; cv4.enabled = false;
	txU1.text = "+ BOOST " + Mathf.Round(STAT2.priceboostp) + " c";
	txU2.text = "+ SPEED " + Mathf.Round(STAT2.pricespeedp) + " c";
	txU3.text = "+ FORCE " + Mathf.Round(STAT2.priceforcep) + " c";
	txU4.text = "+ LEVEL " + Mathf.Round(STAT2.pricebitp) + " c";
	txU5.text = "+ LUCK " + Mathf.Round(STAT2.priceluckp) + " c";
	txU6.text = "+ ENERGY " + Mathf.Round(STAT2.pricepowerp) + " c";

// Refreshed here so the move price shows the 10% rise after movebutton has charged for a move.
txtbuttonmove.text = "MOVE MINER " + Mathf.Round(STAT2.pricemovep) + " c";

}
// The store tab shows only its canvas, and its buttons carry their own labels.
if (upgrademenu == 4){
cv3.enabled = false; cv2.enabled = false; cv4.enabled = true;
}

	// Energy and oxygen are shown with two decimals because they change by small fractions each
	// frame.
	txtenergy.text = "ENERGY: " + Mathf.Round(STAT2.fuelp * 100) / 100 + " / " + STAT2.fuelmaxp;
	txtspeed.text = "SPEED: " + STAT2.mspeedp + " / " + STAT2.mspeedmaxp;
	txtforce.text = "FORCE: " + STAT2.mforcep + " / " + STAT2.mforcemaxp;	
	txtoxygen.text = "OXYGEN: " + Mathf.Round(STAT2.oxygenp * 100) / 100 + " / " + STAT2.oxygenmaxp;	
	txtcash.text = Mathf.Round(STAT2.cashp) + " C";
	
	txS2.text = "MINING: " + STAT2.miningtextp;
	txS3.text = "LUCK: " + STAT2.luckp;
	txS4.text = "DEPTH: " + Mathf.Round(STAT2.mdeepp) + " m";	
	// DIG is damagep × 50, the same amount Update takes off the block each second. With the damage
	// of 25 from the example above, it reads 1250 b/Sec.
	txS5.text = "DIG: " + STAT2.damagep * 50 + " b/Sec";	
	// One boost click removes damage × 50 × boostp × superboostp. With damage 25, boostp 1.2 and
	// superboostp 2, that is 3000, shown rounded.
	txS6.text = "BOOST: " + Mathf.Round(STAT2.damagep * 50 * STAT2.boostp * STAT2.superboostp) + " b/Clk";
	txS7.text = "BOOSTUP: " + STAT2.boostp;
	txS8.text = "LEVEL: " + STAT2.mbitp;
	txS9.text = "ENERGY UP: " + Mathf.Round(STAT2.powerp);
	txS10.text = "SCORE: " + STAT2.scorep;
	txS11.text = "TOTAL CLICK: " + STAT2.totalclickp;
	txS12.text = "TOTAL BLOCK: " + STAT2.totalminep;
	txS13.text = "TOTAL UPGRADE: " + STAT2.totalupp;
	txS14.text = "TOTAL MOVE: " + STAT2.totalmovep;
	
}
	//GUI end

	public void trademenu() {upgrademenu = 2;
}

	/// <summary>
	/// Tab switches only change upgrademenu, and OnGUI shows the matching canvas on its next call.
	/// </summary>
	public void bonusmenu() {upgrademenu = 3;
}

	public void storemenu() {upgrademenu = 4;
}

//SLIDER

	public void forceslider () {
		
		// The maximum is set before the value is read, so the force taken is clamped to the
		// current maximum and rounded to two decimals.
		sliderforce.maxValue = STAT2.mforcemaxp;
		STAT2.mforcep = Mathf.Round(sliderforce.value * 100) / 100;
		
		txtspeed.text = "SPEED: " + STAT2.mspeedp + " / " + STAT2.mspeedmaxp;
	    txtforce.text = "FORCE: " + STAT2.mforcep + " / " + STAT2.mforcemaxp;
	
}

	public void speedslider () {
		
		// Same as forceslider for speed. Both readouts are refreshed at once, so the UI doesn't
		// wait for the next OnGUI call.
		sliderspeed.maxValue = STAT2.mspeedmaxp;
		STAT2.mspeedp = Mathf.Round(sliderspeed.value * 100) / 100;
		
		txtspeed.text = "SPEED: " + STAT2.mspeedp + " / " + STAT2.mspeedmaxp;
	    txtforce.text = "FORCE: " + STAT2.mforcep + " / " + STAT2.mforcemaxp;}
	
	//SLIDER END

//BUTTONS

	public void movebutton(){
		
		// A move costs pricemovep, and the price then rises by 10% (100 becomes 110). Mining
		// stops, the dig restarts at layer 0, and Start re-rolls every layer.
		if (STAT2.cashp >= STAT2.pricemovep) {
			txtbuttonmove.text = "MOVE MINER " + Mathf.Round(STAT2.pricemovep) + " c";
			STAT2.MININGONp = 0;
			STAT2.mforcep = 0;
			STAT2.mspeedp = 0;
			STAT2.cashp = STAT2.cashp - STAT2.pricemovep;
			STAT2.totalmovep = STAT2.totalmovep +1;
			// This placeholder strength is replaced by the Start call below, which refills the
			// layer-1 block because LAYERp is now 0.
			STAT2.mblockp = 1;
			STAT2.pricemovep = STAT2.pricemovep * 1.1f;
			STAT2.LAYERp = 0;
			STAT2.mtimep = 0;
			GetComponent<AudioSource>().clip = sound01; GetComponent<AudioSource>().priority = 0; GetComponent<AudioSource>().loop = true; GetComponent<AudioSource>().volume = 1; GetComponent<AudioSource>().Stop(); GetComponent<AudioSource>().PlayOneShot(sound06, 1); txtbuttonstart.text = "START";
			
			// The sliders are moved to the zeroed speed and force so they match STAT2 after the
			// reset.
			sliderspeed.value = STAT2.mspeedp;
			sliderforce.value = STAT2.mforcep;
			Start();
		}
	}

	public void startbutton() {
// Toggles mining. Starting plays the start clip, sets speed and force to their maxima and begins
// the looping clip. Stopping zeroes speed, force and mining time and stops the sound.
if (STAT2.MININGONp == 0) {GetComponent<AudioSource>().PlayOneShot(sound04, 1); STAT2.MININGONp = 1;

    STAT2.mspeedp = STAT2.mspeedmaxp;
	STAT2.mforcep = STAT2.mforcemaxp;
	
	sliderforce.maxValue = STAT2.mforcemaxp;
	sliderspeed.maxValue = STAT2.mspeedmaxp;
			
	sliderspeed.value = STAT2.mspeedp;
	sliderforce.value = STAT2.mforcep;
	
				txtbuttonstart.text = "STOP";
				GetComponent<AudioSource>().clip = sound01;
                GetComponent<AudioSource>().priority = 10;
		        GetComponent<AudioSource>().loop = true;
		        GetComponent<AudioSource>().volume = 1;
		        GetComponent<AudioSource>().Play();}
						
		else if (STAT2.MININGONp == 1) {STAT2.MININGONp = 0; STAT2.mforcep = 0; STAT2.mspeedp = 0; STAT2.mtimep = 0;
		
		// The maxima are set before the values so the zero values are set against the current
		// maximum.
		sliderforce.maxValue = STAT2.mforcemaxp;
	    sliderspeed.maxValue = STAT2.mspeedmaxp;
		
		sliderforce.value = STAT2.mforcep;
		sliderspeed.value = STAT2.mspeedp;
		
				txtbuttonstart.text = "START";
				GetComponent<AudioSource>().clip = sound01;
                GetComponent<AudioSource>().priority = 10;
		        GetComponent<AudioSource>().loop = true;
		        GetComponent<AudioSource>().volume = 1;
		        GetComponent<AudioSource>().Stop();}

	}
	
	/// <summary>
	/// Sets both sliders and values to their maxima. Outside mining, Update zeroes the STAT2 values
	/// again on the next frame and leaves the sliders where they are.
	/// </summary>
	public void maxbutton(){
		STAT2.mspeedp = STAT2.mspeedmaxp;
	    STAT2.mforcep = STAT2.mforcemaxp;
		
		sliderforce.maxValue = STAT2.mforcemaxp;
	    sliderspeed.maxValue = STAT2.mspeedmaxp;
		
		sliderspeed.value = STAT2.mspeedp;
		sliderforce.value = STAT2.mforcep;

}

//MODE BTN
	
	public void boostbutton() {
	// A boost click counts only while mining. It takes a full boost's damage off the block at
	// once, and Update resolves the block if this drives it to zero or below.
	if (STAT2.MININGONp == 1) {STAT2.totalclickp = STAT2.totalclickp + 1;
	STAT2.mblockp = STAT2.mblockp - STAT2.damagep * 50 * STAT2.boostp * STAT2.superboostp;
	}
	}

	/// <summary>
	/// Leaves this screen for the scene named MENU.
	/// </summary>
	public void clickmenu() {
	GetComponent<AudioSource>().PlayOneShot(sound02, 1); Application.LoadLevel("MENU"); }

	// TRADE BTN
	
    public void selldirt() {
		// Each sell method needs at least one whole unit and then sells the whole stock at a fixed
		// unit price times tradesavep. For example, 37 dust at 5 with tradesavep 1.1 gives 203.5
		// cash, and a stock of 0.5 is left unsold.
		if (STAT2.BDIRTMINEp >= 1) {
		// Unit prices rise with rarity, from 5 for dust to 10,000,000 for titanium.
		STAT2.cashp = STAT2.cashp + STAT2.BDIRTMINEp * 5 * STAT2.tradesavep;
		STAT2.BDIRTMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
	}
	
	public void sellrock() {
		if (STAT2.BROCKMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BROCKMINEp * 10 * STAT2.tradesavep;
		STAT2.BROCKMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
	}
	
	public void sellcoal() {
		if (STAT2.BCOALMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BCOALMINEp * 20 * STAT2.tradesavep;
		STAT2.BCOALMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
	}
	
	public void sellcoper() {
		if (STAT2.BCOPPERMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BCOPPERMINEp * 50 * STAT2.tradesavep;
		STAT2.BCOPPERMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
	}
	
	public void selliron() {
		if (STAT2.BIRONMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BIRONMINEp * 100 * STAT2.tradesavep;
		STAT2.BIRONMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
	}
	
	public void sellsilver() {
		if (STAT2.BSILVERMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BSILVERMINEp * 500 * STAT2.tradesavep;
		STAT2.BSILVERMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
	}
	
	public void sellobsidian() {
		if (STAT2.BOBSIDIANMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BOBSIDIANMINEp * 1000 * STAT2.tradesavep;
		STAT2.BOBSIDIANMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
	}
	
	public void sellgold() {
		if (STAT2.BGOLDMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BGOLDMINEp * 5000 * STAT2.tradesavep;
		STAT2.BGOLDMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
	}
	
	public void sellopal() {
		if (STAT2.BOPALMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BOPALMINEp * 10000 * STAT2.tradesavep;
		STAT2.BOPALMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
	}
	
	public void sellquartz() {
		if (STAT2.BQUARTZMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BQUARTZMINEp * 50000 * STAT2.tradesavep;
		STAT2.BQUARTZMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
	}
	
	public void sellagate() {
		if (STAT2.BAGATEMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BAGATEMINEp * 100000 * STAT2.tradesavep;
		STAT2.BAGATEMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
	}
	
	public void sellsaphir() {
		if (STAT2.BSAPPHIRMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BSAPPHIRMINEp * 500000 * STAT2.tradesavep;
		STAT2.BSAPPHIRMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
	}
	
	public void sellruby() {
		if (STAT2.BRUBYMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BRUBYMINEp * 1000000 * STAT2.tradesavep;
		STAT2.BRUBYMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
	}

	public void sellemerald() {
		if (STAT2.BEMERALDMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BEMERALDMINEp * 5000000 * STAT2.tradesavep;
		STAT2.BEMERALDMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
	}

	public void selldiamond() {
		if (STAT2.BDIAMONDMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BDIAMONDMINEp * 10000000 * STAT2.tradesavep;
		STAT2.BDIAMONDMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
	}
	
	public void sellall() {
	// Sells every checked resource with the same unit prices and 1-unit minimum as the single sell
	// methods. Unchecked resources, and those with less than one unit, are left alone.
	if (tg1.isOn && STAT2.BDIRTMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BDIRTMINEp * 5 * STAT2.tradesavep;
		STAT2.BDIRTMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
		
	if (tg2.isOn && STAT2.BROCKMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BROCKMINEp * 10 * STAT2.tradesavep;
		STAT2.BROCKMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
		
	if (tg3.isOn && STAT2.BCOALMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BCOALMINEp * 20 * STAT2.tradesavep;
		STAT2.BCOALMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
		
	if (tg4.isOn && STAT2.BCOPPERMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BCOPPERMINEp * 50 * STAT2.tradesavep;
		STAT2.BCOPPERMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
		
	if (tg5.isOn && STAT2.BIRONMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BIRONMINEp * 100 * STAT2.tradesavep;
		STAT2.BIRONMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
		
	if (tg6.isOn && STAT2.BSILVERMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BSILVERMINEp * 500 * STAT2.tradesavep;
		STAT2.BSILVERMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
		
	if (tg7.isOn && STAT2.BOBSIDIANMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BOBSIDIANMINEp * 1000 * STAT2.tradesavep;
		STAT2.BOBSIDIANMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
		
	if (tg8.isOn && STAT2.BGOLDMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BGOLDMINEp * 5000 * STAT2.tradesavep;
		STAT2.BGOLDMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
		
	if (tg9.isOn && STAT2.BOPALMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BOPALMINEp * 10000 * STAT2.tradesavep;
		STAT2.BOPALMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
		
	if (tg10.isOn && STAT2.BQUARTZMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BQUARTZMINEp * 50000 * STAT2.tradesavep;
		STAT2.BQUARTZMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
		
	if (tg11.isOn && STAT2.BAGATEMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BAGATEMINEp * 100000 * STAT2.tradesavep;
		STAT2.BAGATEMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
		
	if (tg12.isOn && STAT2.BSAPPHIRMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BSAPPHIRMINEp * 500000 * STAT2.tradesavep;
		STAT2.BSAPPHIRMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
		
	if (tg13.isOn && STAT2.BRUBYMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BRUBYMINEp * 1000000 * STAT2.tradesavep;
		STAT2.BRUBYMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
	
	if (tg14.isOn && STAT2.BEMERALDMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BEMERALDMINEp * 5000000 * STAT2.tradesavep;
		STAT2.BEMERALDMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
	
	if (tg15.isOn && STAT2.BDIAMONDMINEp >= 1) {
		STAT2.cashp = STAT2.cashp + STAT2.BDIAMONDMINEp * 10000000 * STAT2.tradesavep;
		STAT2.BDIAMONDMINEp = 0;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1); }
	}
	
	// Bonus BTN
	
	public void upboost() {
		// A single upgrade costs the current price, then raises that price by 2% and adds 1 to the
		// upgrade count and 1000 to the score. Here boost gains 0.02.
		if (STAT2.cashp >= STAT2.priceboostp) {
		STAT2.cashp = STAT2.cashp - STAT2.priceboostp;
		STAT2.boostp = STAT2.boostp + 0.02f;
		STAT2.priceboostp = STAT2.priceboostp * 1.02f;
		GetComponent<AudioSource>().PlayOneShot(sound05, 1);
		STAT2.totalupp = STAT2.totalupp +1;
		STAT2.scorep = STAT2.scorep + 1000;	}
	}
	
	public void upspeed() {
		// Speed upgrades raise the maximum, not the current speed, so the slider maximum is
		// refreshed to let the new value be reached.
		if (STAT2.cashp >= STAT2.pricespeedp & STAT2.mspeedp <= STAT2.mspeedmaxp) {
		STAT2.cashp = STAT2.cashp - STAT2.pricespeedp;
		STAT2.mspeedmaxp = STAT2.mspeedmaxp + 1;
		STAT2.pricespeedp = STAT2.pricespeedp * 1.02f;
		GetComponent<AudioSource>().PlayOneShot(sound05, 1);
		STAT2.totalupp = STAT2.totalupp +1;
		STAT2.scorep = STAT2.scorep + 1000;
		
		sliderforce.maxValue = STAT2.mforcemaxp;
	    sliderspeed.maxValue = STAT2.mspeedmaxp;}
	}
	
	public void upforce() {
		if (STAT2.cashp >= STAT2.priceforcep & STAT2.mforcep <= STAT2.mforcemaxp) {
		STAT2.cashp = STAT2.cashp - STAT2.priceforcep;
		STAT2.mforcemaxp = STAT2.mforcemaxp + 1;
		STAT2.priceforcep = STAT2.priceforcep * 1.02f;
		GetComponent<AudioSource>().PlayOneShot(sound05, 1);
		STAT2.totalupp = STAT2.totalupp +1;
		STAT2.scorep = STAT2.scorep + 1000;
		
		sliderforce.maxValue = STAT2.mforcemaxp;
	    sliderspeed.maxValue = STAT2.mspeedmaxp;}
	}
	
	public void uplevel() {
		// Each level adds 1 to mbitp, which multiplies damage directly; going from level 1 to 2
		// doubles it.
		if (STAT2.cashp >= STAT2.pricebitp) {
		STAT2.cashp = STAT2.cashp - STAT2.pricebitp;
		STAT2.mbitp = STAT2.mbitp + 1;
		STAT2.pricebitp = STAT2.pricebitp * 1.02f;
		GetComponent<AudioSource>().PlayOneShot(sound05, 1);
		STAT2.totalupp = STAT2.totalupp +1;
		STAT2.scorep = STAT2.scorep + 1000;	}
	}
	
	public void upluck() {
		// Each point of luck raises the top of the reward roll by one.
		if (STAT2.cashp >= STAT2.priceluckp) {
		STAT2.cashp = STAT2.cashp - STAT2.priceluckp;
		STAT2.luckp = STAT2.luckp + 1;
		STAT2.priceluckp = STAT2.priceluckp * 1.02f;
		GetComponent<AudioSource>().PlayOneShot(sound05, 1);
		STAT2.totalupp = STAT2.totalupp +1;
		STAT2.scorep = STAT2.scorep + 1000;	}
	}

	public void upenergy() {
		// Each point of power adds 1/200 energy per second to regeneration.
		if (STAT2.cashp >= STAT2.pricepowerp) {
		STAT2.cashp = STAT2.cashp - STAT2.pricepowerp;
		STAT2.powerp = STAT2.powerp + 1;
		STAT2.pricepowerp = STAT2.pricepowerp * 1.02f;
		GetComponent<AudioSource>().PlayOneShot(sound05, 1);
		STAT2.totalupp = STAT2.totalupp +1;
		STAT2.scorep = STAT2.scorep + 1000;	}
	}
	
	/// <summary>
	/// The ten-pack costs ten times the current price and raises it by 20%. For example, at price
	/// 100 it costs 1000 and leaves the price at 120, while ten single buys would cost about 1095
	/// and leave it at about 121.9.
	/// </summary>
	public void upboost10() {
		if (STAT2.cashp >= STAT2.priceboostp * 10) {
		STAT2.cashp = STAT2.cashp - STAT2.priceboostp * 10;
		STAT2.boostp = STAT2.boostp + 0.2f;
		STAT2.priceboostp = STAT2.priceboostp * 1.2f;
		GetComponent<AudioSource>().PlayOneShot(sound05, 1);
		STAT2.totalupp = STAT2.totalupp +10;
		STAT2.scorep = STAT2.scorep + 10000;}
	}
	
	public void upspeed10() {
		// As with the single speed upgrade, the check compares current speed with the maximum, and
		// the purchase adds 10 to the maximum.
		if (STAT2.cashp >= STAT2.pricespeedp * 10 & STAT2.mspeedp <= STAT2.mspeedmaxp) {
		STAT2.cashp = STAT2.cashp - STAT2.pricespeedp * 10;
		STAT2.mspeedmaxp = STAT2.mspeedmaxp + 10;
		STAT2.pricespeedp = STAT2.pricespeedp * 1.2f;
		GetComponent<AudioSource>().PlayOneShot(sound05, 1);
		STAT2.totalupp = STAT2.totalupp +10;
		STAT2.scorep = STAT2.scorep + 10000;}
		
		// These slider updates run whether or not the purchase happened.
		sliderforce.maxValue = STAT2.mforcemaxp;
	    sliderspeed.maxValue = STAT2.mspeedmaxp;
	}
	
	public void upforce10() {
		// Adds 10 to the force maximum and refreshes the slider maxima inside the purchase branch.
		if (STAT2.cashp >= STAT2.priceforcep * 10 & STAT2.mforcep <= STAT2.mforcemaxp) {
		STAT2.cashp = STAT2.cashp - STAT2.priceforcep * 10;
		STAT2.mforcemaxp = STAT2.mforcemaxp + 10;
		STAT2.priceforcep = STAT2.priceforcep * 1.2f;
		GetComponent<AudioSource>().PlayOneShot(sound05, 1);
		STAT2.totalupp = STAT2.totalupp +10;
		STAT2.scorep = STAT2.scorep + 10000;
		
		sliderforce.maxValue = STAT2.mforcemaxp;
	    sliderspeed.maxValue = STAT2.mspeedmaxp;}
	}
	
	public void uplevel10() {
		// Ten levels at once add 10 to mbitp for ten times the current price.
		if (STAT2.cashp >= STAT2.pricebitp * 10) {
		STAT2.cashp = STAT2.cashp - STAT2.pricebitp * 10;
		STAT2.mbitp = STAT2.mbitp + 10;
		STAT2.pricebitp = STAT2.pricebitp * 1.2f;
		GetComponent<AudioSource>().PlayOneShot(sound05, 1);
		STAT2.totalupp = STAT2.totalupp +10;
		STAT2.scorep = STAT2.scorep + 10000;	}
	}
	
	public void upluck10() {
		// Adds 10 to the top of the reward roll, so luckp 5 becomes 15 and rewards range from 1 to
		// 14.
		if (STAT2.cashp >= STAT2.priceluckp * 10) {
		STAT2.cashp = STAT2.cashp - STAT2.priceluckp * 10;
		STAT2.luckp = STAT2.luckp + 10;
		STAT2.priceluckp = STAT2.priceluckp * 1.2f;
		GetComponent<AudioSource>().PlayOneShot(sound05, 1);
		STAT2.totalupp = STAT2.totalupp +10;
		STAT2.scorep = STAT2.scorep + 10000;	}
	}

	public void upenergy10() {
		// Ten power adds 0.05 energy per second to regeneration.
		if (STAT2.cashp >= STAT2.pricepowerp * 10) {
		STAT2.cashp = STAT2.cashp - STAT2.pricepowerp * 10;
		STAT2.powerp = STAT2.powerp + 10;
		STAT2.pricepowerp = STAT2.pricepowerp * 1.2f;
		GetComponent<AudioSource>().PlayOneShot(sound05, 1);
		STAT2.totalupp = STAT2.totalupp +10;
		STAT2.scorep = STAT2.scorep + 10000;	}
	}

	//Store BTN
	
	
	public void storeoxy() {
	  // Oxygen is sold only in whole portions: 100 cash buys 10 oxygen, and only when all 10 fit.
	  // With a maximum of 100, a purchase at 90 goes through and one at 92 is refused.
	  if (STAT2.cashp >= 100 && STAT2.oxygenp <= STAT2.oxygenmaxp - 10) {
		STAT2.cashp = STAT2.cashp - 100;
		STAT2.oxygenp = STAT2.oxygenp + 10;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1);}
	}


	public void store1() {
	// Trades 100 dust for 10 energy, with the same rule that the full 10 must fit under fuelmaxp.
	if (STAT2.BDIRTMINEp >= 100 && STAT2.fuelp <= STAT2.fuelmaxp - 10) {
		STAT2.BDIRTMINEp = STAT2.BDIRTMINEp - 100;
		STAT2.fuelp = STAT2.fuelp + 10;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1);}
	}
	
	public void store2() {
	// This one-off store item also needs fuelmaxp to still be exactly 100, then raises it to 500.
	// Its flag stops a second purchase, and the button is disabled at once as Start would do on
	// the next load.
	if (STAT2.store01p == 0 && STAT2.BCOALMINEp >= 500 && STAT2.fuelmaxp == 100)
	{STAT2.store01p = 1;
		STAT2.BCOALMINEp = STAT2.BCOALMINEp - 500;
		STAT2.fuelmaxp = 500;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1);
		UPG02.enabled = false;
}
	}
	
	public void store3() {
	if (STAT2.store02p == 0 && STAT2.BSILVERMINEp >= 750)
	{ STAT2.store02p = 1;
		STAT2.BSILVERMINEp = STAT2.BSILVERMINEp - 750;
		// Energy drain while mining is multiplied by fuelsavep, so 0.75 cuts it by a quarter.
		STAT2.fuelsavep = 0.75f;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1);
		UPG03.enabled = false;	}
	}
	
	public void store4() {
	if (STAT2.store03p == 0 && STAT2.BGOLDMINEp >= 1000)
	{ STAT2.store03p = 1;
		STAT2.BGOLDMINEp = STAT2.BGOLDMINEp - 1000;
		// tradesavep multiplies every sale. The later store item sets it to 1.25, replacing 1.1
		// rather than stacking with it; this one never lowers it.
		STAT2.tradesavep = Mathf.Max(STAT2.tradesavep, 1.1f);
		GetComponent<AudioSource>().PlayOneShot(sound02, 1);
		UPG04.enabled = false;	}
	}
	
	public void store5() {
	if (STAT2.store04p == 0 && STAT2.BRUBYMINEp >= 1500)
	{ STAT2.store04p = 1;
		STAT2.BRUBYMINEp = STAT2.BRUBYMINEp - 1500;
		// Rewards are multiplied by lucksavep, so a roll of 4 pays 4.4.
		STAT2.lucksavep = 1.1f;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1);
		UPG05.enabled = false;	}
	}
	
	public void store6() {
	if (STAT2.store05p == 0 && STAT2.BSAPPHIRMINEp >= 2000)
	{ STAT2.store05p = 1;
		STAT2.BSAPPHIRMINEp = STAT2.BSAPPHIRMINEp - 2000;
		// Adds 100 power, which is another 0.5 energy per second of regeneration.
		STAT2.powerp = STAT2.powerp + 100;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1);
		UPG06.enabled = false;	}
	}
	
	public void store7() {
	if (STAT2.store06p == 0 && STAT2.BEMERALDMINEp >= 2500)
	{ STAT2.store06p = 1;
		STAT2.BEMERALDMINEp = STAT2.BEMERALDMINEp - 2500;
		// Replaces tradesavep outright, so every later sale pays 25% more than the base price.
		STAT2.tradesavep = 1.25f;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1);
		UPG07.enabled = false;	}
	}
	
	public void store8() {
	if (STAT2.store07p == 0 && STAT2.BCOPPERMINEp >= 5000)
	{ STAT2.store07p = 1;
		STAT2.BCOPPERMINEp = STAT2.BCOPPERMINEp - 5000;
		// Raises the force maximum by 100 and refreshes the slider so the new range can be used
		// straight away.
		STAT2.mforcemaxp = STAT2.mforcemaxp + 100;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1);
		
		sliderforce.maxValue = STAT2.mforcemaxp;
	    sliderspeed.maxValue = STAT2.mspeedmaxp;
		
		UPG08.enabled = false;	}
	}
	
	public void store9() {
	if (STAT2.store08p == 0 && STAT2.BIRONMINEp >= 7500)
	{ STAT2.store08p = 1;
		STAT2.BIRONMINEp = STAT2.BIRONMINEp - 7500;
		// Raises the speed maximum by 100 and refreshes both slider ranges.
		STAT2.mspeedmaxp = STAT2.mspeedmaxp + 100;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1);
		
		sliderforce.maxValue = STAT2.mforcemaxp;
	    sliderspeed.maxValue = STAT2.mspeedmaxp;
		
		UPG09.enabled = false;	}
	}
	
	public void store10() {
	if (STAT2.store10p == 0 && STAT2.BDIAMONDMINEp >= 10000)
	{ STAT2.store10p = 1;
		STAT2.BDIAMONDMINEp = STAT2.BDIAMONDMINEp - 10000;
		// Boost clicks are multiplied by superboostp, so setting it to 2 doubles their damage; the
		// BOOST readout uses the same factor.
		STAT2.superboostp = 2;
		GetComponent<AudioSource>().PlayOneShot(sound02, 1);
		UPG10.enabled = false;	}
	}
	
	//PLAYER PRAFS SAVE
	
	public IEnumerator AUTOSAVE() {
  	
	// The coroutine tests STAT.autosave, while Update starts it on STAT2.autosave. It writes only
	// when STAT.autosave is 1, and only after waiting 60 seconds, so the values saved are those
	// current when the wait ends.
	if (STAT.autosave == 1) {
	yield return new WaitForSeconds(60);
	
	// STAT2 values are stored under keys ending in p, and the integer counters use SetInt while
	// amounts and prices use SetFloat.
	PlayerPrefs.SetInt("luckp", STAT2.luckp);
	PlayerPrefs.SetInt("scorep", STAT2.scorep);
	PlayerPrefs.SetInt("clickp", STAT2.totalclickp);
	PlayerPrefs.SetInt("minep", STAT2.totalminep);
	PlayerPrefs.SetInt("upp", STAT2.totalupp);
	PlayerPrefs.SetInt("movep", STAT2.totalmovep);
			
	PlayerPrefs.SetFloat("cashp", STAT2.cashp);
	PlayerPrefs.SetFloat("speedmaxp", STAT2.mspeedmaxp);
	PlayerPrefs.SetFloat("forcemaxp", STAT2.mforcemaxp);
	PlayerPrefs.SetFloat("levelp", STAT2.mbitp);
	PlayerPrefs.SetFloat("boostp", STAT2.boostp);

	PlayerPrefs.SetFloat("pluckp", STAT2.priceluckp);
	PlayerPrefs.SetFloat("pspeedp", STAT2.pricespeedp);
	PlayerPrefs.SetFloat("pforcep", STAT2.priceforcep);
	PlayerPrefs.SetFloat("pmovep", STAT2.pricemovep);
	PlayerPrefs.SetFloat("pbitp", STAT2.pricebitp);
	PlayerPrefs.SetFloat("pboostp", STAT2.priceboostp);

	PlayerPrefs.SetFloat("dirtp", STAT2.BDIRTMINEp);
	PlayerPrefs.SetFloat("rockp", STAT2.BROCKMINEp);
	PlayerPrefs.SetFloat("coalp", STAT2.BCOALMINEp);
	PlayerPrefs.SetFloat("copperp", STAT2.BCOPPERMINEp);
	PlayerPrefs.SetFloat("ironp", STAT2.BIRONMINEp);
	PlayerPrefs.SetFloat("silverp", STAT2.BSILVERMINEp);
	PlayerPrefs.SetFloat("obsidianp", STAT2.BOBSIDIANMINEp);
	PlayerPrefs.SetFloat("goldp", STAT2.BGOLDMINEp);
	PlayerPrefs.SetFloat("opalp", STAT2.BOPALMINEp);
	PlayerPrefs.SetFloat("quartzp", STAT2.BQUARTZMINEp);
	PlayerPrefs.SetFloat("emeraldp", STAT2.BEMERALDMINEp);
	PlayerPrefs.SetFloat("sapphirp", STAT2.BSAPPHIRMINEp);
	PlayerPrefs.SetFloat("rubyp", STAT2.BRUBYMINEp);
	PlayerPrefs.SetFloat("agatep", STAT2.BAGATEMINEp);
	PlayerPrefs.SetFloat("diamondp", STAT2.BDIAMONDMINEp);

	PlayerPrefs.SetInt("store01p", STAT2.store01p);
	PlayerPrefs.SetInt("store02p", STAT2.store02p);
	PlayerPrefs.SetInt("store03p", STAT2.store03p);
	PlayerPrefs.SetInt("store04p", STAT2.store04p);
	PlayerPrefs.SetInt("store05p", STAT2.store05p);
	PlayerPrefs.SetInt("store06p", STAT2.store06p);
	PlayerPrefs.SetInt("store07p", STAT2.store07p);
	PlayerPrefs.SetInt("store08p", STAT2.store08p);
	PlayerPrefs.SetInt("store09p", STAT2.store09p);
	PlayerPrefs.SetInt("store10p", STAT2.store10p);

	PlayerPrefs.SetFloat("oxygenp", STAT2.oxygenp);
	PlayerPrefs.SetFloat("oxygenmaxp", STAT2.oxygenmaxp);
	PlayerPrefs.SetFloat("fuelp", STAT2.fuelp);
	PlayerPrefs.SetFloat("fuelmaxp", STAT2.fuelmaxp);
	PlayerPrefs.SetFloat("fuelsavep", STAT2.fuelsavep);
	PlayerPrefs.SetFloat("lucksavep", STAT2.lucksavep);
	PlayerPrefs.SetFloat("solarsavep", STAT2.solarsavep);
	PlayerPrefs.SetFloat("powerp", STAT2.powerp);
	PlayerPrefs.SetFloat("pricepowerp", STAT2.pricepowerp);
	PlayerPrefs.SetFloat("superboostp", STAT2.superboostp);
	PlayerPrefs.SetFloat("tradesavep", STAT2.tradesavep);
	
	// STAT values are written under the same key names without the trailing p, so both sets are
	// stored side by side in PlayerPrefs.
	PlayerPrefs.SetInt("luck", STAT.luck);
	PlayerPrefs.SetInt("score", STAT.score);
	PlayerPrefs.SetInt("click", STAT.totalclick);
	PlayerPrefs.SetInt("mine", STAT.totalmine);
	PlayerPrefs.SetInt("up", STAT.totalup);
	PlayerPrefs.SetInt("move", STAT.totalmove);
			
	PlayerPrefs.SetFloat("cash", STAT.cash);
	PlayerPrefs.SetFloat("speedmax", STAT.mspeedmax);
	PlayerPrefs.SetFloat("forcemax", STAT.mforcemax);
	PlayerPrefs.SetFloat("level", STAT.mbit);
	PlayerPrefs.SetFloat("boost", STAT.boost);

	PlayerPrefs.SetFloat("pluck", STAT.priceluck);
	PlayerPrefs.SetFloat("pspeed", STAT.pricespeed);
	PlayerPrefs.SetFloat("pforce", STAT.priceforce);
	PlayerPrefs.SetFloat("pmove", STAT.pricemove);
	PlayerPrefs.SetFloat("pbit", STAT.pricebit);
	PlayerPrefs.SetFloat("pboost", STAT.priceboost);

	PlayerPrefs.SetFloat("dirt", STAT.BDIRTMINE);
	PlayerPrefs.SetFloat("rock", STAT.BROCKMINE);
	PlayerPrefs.SetFloat("coal", STAT.BCOALMINE);
	PlayerPrefs.SetFloat("copper", STAT.BCOPPERMINE);
	PlayerPrefs.SetFloat("iron", STAT.BIRONMINE);
	PlayerPrefs.SetFloat("silver", STAT.BSILVERMINE);
	PlayerPrefs.SetFloat("obsidian", STAT.BOBSIDIANMINE);
	PlayerPrefs.SetFloat("gold", STAT.BGOLDMINE);
	PlayerPrefs.SetFloat("opal", STAT.BOPALMINE);
	PlayerPrefs.SetFloat("quartz", STAT.BQUARTZMINE);
	PlayerPrefs.SetFloat("emerald", STAT.BEMERALDMINE);
	PlayerPrefs.SetFloat("sapphir", STAT.BSAPPHIRMINE);
	PlayerPrefs.SetFloat("ruby", STAT.BRUBYMINE);
	PlayerPrefs.SetFloat("agate", STAT.BAGATEMINE);
	PlayerPrefs.SetFloat("diamond", STAT.BDIAMONDMINE);

	PlayerPrefs.SetInt("store01", STAT.store01);
	PlayerPrefs.SetInt("store02", STAT.store02);
	PlayerPrefs.SetInt("store03", STAT.store03);
	PlayerPrefs.SetInt("store04", STAT.store04);
	PlayerPrefs.SetInt("store05", STAT.store05);
	PlayerPrefs.SetInt("store06", STAT.store06);
	PlayerPrefs.SetInt("store07", STAT.store07);
	PlayerPrefs.SetInt("store08", STAT.store08);
	PlayerPrefs.SetInt("store09", STAT.store09);
	PlayerPrefs.SetInt("store10", STAT.store10);

	PlayerPrefs.SetFloat("fuel", STAT.fuel);
	PlayerPrefs.SetFloat("fuelmax", STAT.fuelmax);
	PlayerPrefs.SetFloat("fuelsave", STAT.fuelsave);
	PlayerPrefs.SetFloat("lucksave", STAT.lucksave);
	PlayerPrefs.SetFloat("solarsave", STAT.solarsave);
	PlayerPrefs.SetFloat("power", STAT.power);
	PlayerPrefs.SetFloat("pricepower", STAT.pricepower);
	PlayerPrefs.SetFloat("superboost", STAT.superboost);
	PlayerPrefs.SetFloat("tradesave", STAT.tradesave);
}
	}
	//PLAYER PRAFS SAVE END
	
	//BUTTONS END
}
