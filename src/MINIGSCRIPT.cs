/*
 * Runs the mining scene of an idle digging game, keeping all progress in the static STAT and STAT2
 * classes. Start rolls a material for each of ten layers and loads the first block. Update refills
 * and drains energy, wears the current block down, and when the block reaches zero credits a
 * random ore amount, moves a tenth of a layer deeper and loads the next block. OnGUI copies STAT
 * into the text fields and shows one panel. Public UI callbacks start or stop the drill, sell ore,
 * buy upgrades and store items, or move the miner. AUTOSAVE writes to PlayerPrefs a minute after
 * each block.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Every sound and the drill loop go through GetComponent&lt;AudioSource&gt;(), so this script
/// needs an AudioSource on the same GameObject. No state lives here apart from the panel choice and
/// the last reward; everything else is read from and written to STAT directly.
/// </summary>
public class MINIGSCRIPT : MonoBehaviour
 {

	/// <summary>
	/// sound01 is the looping drill clip set as the AudioSource clip, sound02 the one-shot for
	/// sales, store items and the menu button, sound03 the finished block, sound04 starting the
	/// drill, sound05 each bought upgrade and sound06 moving the miner.
	/// </summary>
	public AudioClip sound01;
	public AudioClip sound02;
	public AudioClip sound03;
	public AudioClip sound04;
	public AudioClip sound05;
	public AudioClip sound06;
	/// <summary>
	/// Ore amount credited for the last finished block, kept so the same number can be added to the
	/// stock and shown in the "Found" message.
	/// </summary>
	private float blockfinishscore;
	/// <summary>
	/// Holds a TextMesh that shows the "Found ..." line after each finished block; Start clears it
	/// so a new scene or a move begins with no message.
	/// </summary>
	public GameObject blockfinish;
	public GameObject effectboost;
	/// <summary>
	/// Selects the panel OnGUI shows: 2 is the ore stock panel, 3 the upgrade prices panel and 4
	/// the store panel. It starts at 2, and trademenu, bonusmenu and storemenu are the only methods
	/// that change it.
	/// </summary>
	private int upgrademenu = 2;
	/// <summary>
	/// cv2, cv3 and cv4 are the panels for upgrademenu values 2, 3 and 4; OnGUI turns on exactly
	/// one of these three on each pass.
	/// </summary>
	public Canvas cv1;
	public Canvas cv2;
	public Canvas cv3;
	public Canvas cv4;
	/// <summary>
	/// Checkboxes read by sellall, in the same ore order as the sell methods: tg1 is dirt, tg2 rock
	/// and so on up to tg15 for diamond. Only ores whose toggle is on are sold.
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
	/// txtbuttonstart shows START or STOP and is switched by startbutton and by every path that
	/// ends mining; txtbuttonmove shows the current move price.
	/// </summary>
	public Text txtbuttonstart;
	public Text txtbuttonmove;
	public Text txtcash;
	public Text txtspeed;
	public Text txtforce;
	public Text txtenergy;

	/// <summary>
	/// Ore stock lines on the stock panel, dirt in tx1 through diamond in tx15; OnGUI refreshes
	/// them only while upgrademenu is 2, so they can be stale on the other panels.
	/// </summary>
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

	/// <summary>
	/// Upgrade price lines on panel 3, in the order boost, speed, force, level, luck and energy;
	/// they show the single-step price, and the ten-step buys cost ten times that amount.
	/// </summary>
	public Text txU1;
	public Text txU2;
	public Text txU3;
	public Text txU4;
	public Text txU5;
	public Text txU6;

	/// <summary>
	/// Status lines filled on every OnGUI pass: txS1 the block's remaining value, txS2 to txS9 the
	/// material, luck, depth and drill figures, and txS10 to txS14 the score and lifetime counters.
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
	/// Store buttons, switched off once their item is bought. The flag numbers are one lower than
	/// the button: store01 goes with UPG02 and method store2, through store08 with UPG09 and
	/// store9, while store10 uses UPG10 and store10.
	/// </summary>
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
	/// Let the player pick the drill speed and force while digging; their maxValue is reset to
	/// STAT.mspeedmax and STAT.mforcemax before each assignment of value so the slider range
	/// follows upgrades.
	/// </summary>
	public Slider sliderspeed;
	public Slider sliderforce;

	/// <summary>
	/// Runs when the scene loads and again from movebutton, so everything here must leave a clean
	/// surface dig: fresh layer rolls, an idle drill and the first block loaded when the depth is
	/// 0.
	/// </summary>
	void Start () {

		// The move button is also refreshed in OnGUI, but only while panel 3 is shown, so its
		// price is set once here.
		txtbuttonmove.text = "MOVE MINER " + Mathf.Round(STAT.pricemove) + " c";


		// Clears the last "Found" message so a new dig starts with none showing.
		blockfinish.GetComponent<TextMesh>().text = string.Empty;

		// Random.Range with int arguments excludes the upper bound, so this is always 1 and the
		// first layer is always dirt. Layer 2 rolls 1 to 4, layer 3 rolls 1 to 6, and so on up to
		// 1 to 10 at layer 5; from layer 6 each layer adds one type, up to 15 at layer 10.
		STAT.layer1type =  Random.Range(1,2);
		STAT.layer2type =  Random.Range(1,5);
		STAT.layer3type =  Random.Range(1,7);
		STAT.layer4type =  Random.Range(1,9);
		STAT.layer5type =  Random.Range(1,11);
		STAT.layer6type =  Random.Range(1,12);
		STAT.layer7type =  Random.Range(1,13);
		STAT.layer8type =  Random.Range(1,14);
		STAT.layer9type =  Random.Range(1,15);
		STAT.layer10type =  Random.Range(1,16);

		// Zeroing speed and force leaves the drill idle even when STAT.MININGON was left at 1,
		// because OnGUI turns mining off on its next pass whenever either value is 0 or less.
		STAT.mspeed = 0;
		STAT.mforce = 0;

		// Turns off the buttons of store items already bought, so items stay disabled after a
		// scene reload. The flags are checked again inside each store method, so a second purchase
		// is refused even if a button were left on.
		if(STAT.store01 == 1){
			UPG02.enabled = false;
		}

		if(STAT.store02 == 1){
			UPG03.enabled = false;
		}

		if(STAT.store03 == 1){
			UPG04.enabled = false;
		}

		if(STAT.store04 == 1){
			UPG05.enabled = false;
		}

		if(STAT.store05 == 1){
			UPG06.enabled = false;
		}

		if(STAT.store06 == 1){
			UPG07.enabled = false;
		}

		if(STAT.store07 == 1){
			UPG08.enabled = false;
		}

		if(STAT.store08 == 1){
			UPG09.enabled = false;
		}

		if(STAT.store10 == 1){
			UPG10.enabled = false;
		}

		// Only a depth in the first layer reloads the block. At any other depth ROCK and mblock
		// keep whatever STAT held, so a scene opened mid-dig resumes the same block with its
		// remaining value. Because layer1type is always 1, this branch always loads dirt.
		if ((STAT.LAYER >= 0) & (STAT.LAYER < 1))
		{
			if(STAT.layer1type == 1){
				STAT.ROCK = 1;
				STAT.mblock = STAT.BDIRTDIFF;
			}
			if(STAT.layer1type == 2){
				STAT.ROCK = 2;
				STAT.mblock = STAT.BROCKDIFF;
			}
		}
		
	}

	/// <summary>
	/// Runs every frame and is the only place the block wears down by time; boostbutton is the only
	/// other code that lowers mblock. All the amounts here are scaled by Time.deltaTime, so they
	/// are per second regardless of frame rate.
	/// </summary>
	void Update () {


		// Energy refills at power / 200 per second, even while digging. For example, power 10 adds
		// 0.05 per second, so 20 seconds refill 1 point.
		STAT.fuel = STAT.fuel + STAT.power * Time.deltaTime/200;
		
		// Caps the refill; store1 also adds energy, but only when there is room for the full 10
		// points.
		if(STAT.fuel >= STAT.fuelmax){
			STAT.fuel = STAT.fuelmax;
		}

		// While stopped, speed and force are held at 0 each frame, which keeps the drain and the
		// damage for the next start at zero until startbutton or the sliders set them again.
		if(STAT.MININGON == 0){
			STAT.mspeed = 0;
			STAT.mforce = 0;
		}

		if(STAT.MININGON == 1){
			// Time spent digging since the last start or move; startbutton and movebutton reset it
			// to 0.
			STAT.mtime = STAT.mtime + Time.deltaTime;

			// Drain per second is (speed + force) / 1000 times the two saving factors. With speed
			// 10, force 10 and both factors 1 that is 0.02 per second; after store3 sets fuelsave
			// to 0.75 it falls to 0.015.
			STAT.fuel = STAT.fuel - (STAT.mspeed + STAT.mforce) * Time.deltaTime / 1000 * STAT.fuelsave * STAT.solarsave;

			// When energy runs out, mining is turned off, the drill sound stops and energy is clamped
			// to exactly 0. The rest of this frame still digs once more.
			if(STAT.fuel <= 0){
				STAT.MININGON = 0;
				STAT.fuel = 0;
				GetComponent<AudioSource>().Stop();
				txtbuttonstart.text = "START";
			}
			// damage is the dig per fiftieth of a second. For example, speed 10, force 10, hard 4
			// and mbit 2 give 10 * 20 / 4 * 2 / 2 = 50, so 2500 per second. The next line takes it
			// from the block, scaled by the frame's time.
			STAT.damage =  (STAT.mspeed * (STAT.mforce*2) / STAT.hard) * STAT.mbit/2;

			STAT.mblock = STAT.mblock - STAT.damage * 50 * Time.deltaTime;

			// Depth in metres is ten per layer, so one metre per block: at LAYER 2.3 it reads 23
			// m. It is only updated while digging, and it still shows the depth before this
			// frame's finished block is counted.
			STAT.mdeep = STAT.LAYER * 10;
		}

		// This check runs whether or not the drill is on, so a block brought to zero by
		// boostbutton is finished here on the next frame. The reward uses the ROCK of the block
		// just dug, before the next block is loaded below.
		if(STAT.mblock <= 0){
			GetComponent<AudioSource>().PlayOneShot(sound03,1);
			if(STAT.ROCK == 1){
				// The int form of Random.Range excludes its upper bound, so with luck 5 the roll
				// is 1 to 4. It is then scaled by lucksave: with lucksave 1.25 a roll of 4 credits
				// 5, which is why stocks can hold fractions. Each of the fifteen branches repeats
				// this roll for its own ore.
				blockfinishscore = Random.Range(1,STAT.luck) * STAT.lucksave;

				STAT.BDIRTMINE = STAT.BDIRTMINE + blockfinishscore;

				blockfinish.GetComponent<TextMesh>().text = "Found " + (blockfinishscore).ToString() + " dirt";

			} 
			if(STAT.ROCK == 2){
				blockfinishscore = Random.Range(1,STAT.luck) * STAT.lucksave;
				
				STAT.BROCKMINE = STAT.BROCKMINE + blockfinishscore;
				
				blockfinish.GetComponent<TextMesh>().text = "Found " + (blockfinishscore).ToString() + " rock";
				
			}
			if(STAT.ROCK == 3){
				blockfinishscore = Random.Range(1,STAT.luck) * STAT.lucksave;
				
				STAT.BCOALMINE = STAT.BCOALMINE + blockfinishscore;
				
				blockfinish.GetComponent<TextMesh>().text = "Found " + (blockfinishscore).ToString() + " coal";
				
			}
			if(STAT.ROCK == 4){
				blockfinishscore = Random.Range(1,STAT.luck) * STAT.lucksave;
				
				STAT.BCOPPERMINE = STAT.BCOPPERMINE + blockfinishscore;
				
				blockfinish.GetComponent<TextMesh>().text = "Found " + (blockfinishscore).ToString() + " copper";
				
			}
			if(STAT.ROCK == 5){
				blockfinishscore = Random.Range(1,STAT.luck) * STAT.lucksave;
				
				STAT.BIRONMINE = STAT.BIRONMINE + blockfinishscore;
				
				blockfinish.GetComponent<TextMesh>().text = "Found " + (blockfinishscore).ToString() + " iron";
				
			}
			if(STAT.ROCK == 6){
				blockfinishscore = Random.Range(1,STAT.luck) * STAT.lucksave;
				
				STAT.BSILVERMINE = STAT.BSILVERMINE + blockfinishscore;
				
				blockfinish.GetComponent<TextMesh>().text = "Found " + (blockfinishscore).ToString() + " silver";
				
			}
			if(STAT.ROCK == 7){
				blockfinishscore = Random.Range(1,STAT.luck) * STAT.lucksave;
				
				STAT.BOBSIDIANMINE = STAT.BOBSIDIANMINE + blockfinishscore;
				
				blockfinish.GetComponent<TextMesh>().text = "Found " + (blockfinishscore).ToString() + " obsidian";
				
			}
			if(STAT.ROCK == 8){
				blockfinishscore = Random.Range(1,STAT.luck) * STAT.lucksave;
				
				STAT.BGOLDMINE = STAT.BGOLDMINE + blockfinishscore;
				
				blockfinish.GetComponent<TextMesh>().text = "Found " + (blockfinishscore).ToString() + " gold";
				
			}
			if(STAT.ROCK == 9){
				blockfinishscore = Random.Range(1,STAT.luck) * STAT.lucksave;
				
				STAT.BOPALMINE = STAT.BOPALMINE + blockfinishscore;
				
				blockfinish.GetComponent<TextMesh>().text = "Found " + (blockfinishscore).ToString() + " opal";
				
			}
			if(STAT.ROCK == 10){
				blockfinishscore = Random.Range(1,STAT.luck) * STAT.lucksave;
				
				STAT.BQUARTZMINE = STAT.BQUARTZMINE + blockfinishscore;
				
				blockfinish.GetComponent<TextMesh>().text = "Found " + (blockfinishscore).ToString() + " quartz";
				
			}
			if(STAT.ROCK == 11){
				blockfinishscore = Random.Range(1,STAT.luck) * STAT.lucksave;
				
				STAT.BAGATEMINE = STAT.BAGATEMINE + blockfinishscore;
				
				blockfinish.GetComponent<TextMesh>().text = "Found " + (blockfinishscore).ToString() + " agate";
				
			}
			if(STAT.ROCK == 12){
				blockfinishscore = Random.Range(1,STAT.luck) * STAT.lucksave;
				
				STAT.BSAPPHIRMINE = STAT.BSAPPHIRMINE + blockfinishscore;
				
				blockfinish.GetComponent<TextMesh>().text = "Found " + (blockfinishscore).ToString() + " sapphir";
				
			}
			if(STAT.ROCK == 13){
				blockfinishscore = Random.Range(1,STAT.luck) * STAT.lucksave;
				
				STAT.BRUBYMINE = STAT.BRUBYMINE + blockfinishscore;
				
				blockfinish.GetComponent<TextMesh>().text = "Found " + (blockfinishscore).ToString() + " ruby";
				
			}
			if(STAT.ROCK == 14){
				blockfinishscore = Random.Range(1,STAT.luck) * STAT.lucksave;
				
				STAT.BEMERALDMINE = STAT.BEMERALDMINE + blockfinishscore;
				
				blockfinish.GetComponent<TextMesh>().text = "Found " + (blockfinishscore).ToString() + " emerald";
				
			}
			if(STAT.ROCK == 15){
				blockfinishscore = Random.Range(1,STAT.luck) * STAT.lucksave;
				
				STAT.BDIAMONDMINE = STAT.BDIAMONDMINE + blockfinishscore;
				
				blockfinish.GetComponent<TextMesh>().text = "Found " + (blockfinishscore).ToString() + " diamond";
				
			}

			// Ten blocks make one layer. The rounding to two decimals removes float drift from
			// adding 0.1 repeatedly, so after ten steps LAYER is exactly 1.0 and the next check
			// below picks layer 2 instead of another layer 1 block.
			STAT.LAYER = STAT.LAYER + 0.1f;
			STAT.LAYER = Mathf.Round(STAT.LAYER * 100)/100;
			// Each block adds 100 to score, so a full dig of 100 blocks plus the bonus at the end
			// is worth 11000 points.
			STAT.totalmine++;
			STAT.score = STAT.score + 100;

			// Every finished block starts its own AUTOSAVE coroutine, each of which waits 60
			// seconds on its own before writing, so digging quickly keeps several of them pending
			// at once.
			if(STAT.autosave == 1){
				StartCoroutine(AUTOSAVE());
			}
			// Picks the next block from the new depth. Each layer has one material roll, taken in
			// Start or at the reset below, so all ten blocks of a layer are the same material, and
			// its DIFF value becomes the block's full value. Layer N's roll never exceeds the last
			// branch listed for it, so some branch always matches below LAYER 10.
			if ((STAT.LAYER >= 0) && (STAT.LAYER < 1))
			{
				if(STAT.layer1type == 1){
					STAT.ROCK = 1;
					STAT.mblock = STAT.BDIRTDIFF;
				}
				if(STAT.layer1type == 2){
					STAT.ROCK = 2;
					STAT.mblock = STAT.BROCKDIFF;
				}
			}
			if ((STAT.LAYER >= 1) && (STAT.LAYER < 2))
			{
				if(STAT.layer2type == 1){
					STAT.ROCK = 1;
					STAT.mblock = STAT.BDIRTDIFF;
				}
				if(STAT.layer2type == 2){
					STAT.ROCK = 2;
					STAT.mblock = STAT.BROCKDIFF;
				}
				if(STAT.layer2type == 3){
					STAT.ROCK = 3;
					STAT.mblock = STAT.BCOALDIFF;
				}
				if(STAT.layer2type == 4){
					STAT.ROCK = 4;
					STAT.mblock = STAT.BCOPPERDIFF;
				}
			}
			if ((STAT.LAYER >= 2) && (STAT.LAYER < 3))
			{
				if(STAT.layer3type == 1){
					STAT.ROCK = 1;
					STAT.mblock = STAT.BDIRTDIFF;
				}
				if(STAT.layer3type == 2){
					STAT.ROCK = 2;
					STAT.mblock = STAT.BROCKDIFF;
				}
				if(STAT.layer3type == 3){
					STAT.ROCK = 3;
					STAT.mblock = STAT.BCOALDIFF;
				}
				if(STAT.layer3type == 4){
					STAT.ROCK = 4;
					STAT.mblock = STAT.BCOPPERDIFF;
				}
				if(STAT.layer3type == 5){
					STAT.ROCK = 5;
					STAT.mblock = STAT.BIRONDIFF;
				}
				if(STAT.layer3type == 6){
					STAT.ROCK = 6;
					STAT.mblock = STAT.BSILVERDIFF;
				}
			}
			if ((STAT.LAYER >= 3) && (STAT.LAYER < 4))
			{
				if(STAT.layer4type == 1){
					STAT.ROCK = 1;
					STAT.mblock = STAT.BDIRTDIFF;
				}
				if(STAT.layer4type == 2){
					STAT.ROCK = 2;
					STAT.mblock = STAT.BROCKDIFF;
				}
				if(STAT.layer4type == 3){
					STAT.ROCK = 3;
					STAT.mblock = STAT.BCOALDIFF;
				}
				if(STAT.layer4type == 4){
					STAT.ROCK = 4;
					STAT.mblock = STAT.BCOPPERDIFF;
				}
				if(STAT.layer4type == 5){
					STAT.ROCK = 5;
					STAT.mblock = STAT.BIRONDIFF;
				}
				if(STAT.layer4type == 6){
					STAT.ROCK = 6;
					STAT.mblock = STAT.BSILVERDIFF;
				}
				if(STAT.layer4type == 7){
					STAT.ROCK = 7;
					STAT.mblock = STAT.BOBSIDIANDIFF;
				}
				if(STAT.layer4type == 8){
					STAT.ROCK = 8;
					STAT.mblock = STAT.BGOLDDIFF;
				}
			}
			if ((STAT.LAYER >= 4) && (STAT.LAYER < 5))
			{
				if(STAT.layer5type == 1){
					STAT.ROCK = 1;
					STAT.mblock = STAT.BDIRTDIFF;
				}
				if(STAT.layer5type == 2){
					STAT.ROCK = 2;
					STAT.mblock = STAT.BROCKDIFF;
				}
				if(STAT.layer5type == 3){
					STAT.ROCK = 3;
					STAT.mblock = STAT.BCOALDIFF;
				}
				if(STAT.layer5type == 4){
					STAT.ROCK = 4;
					STAT.mblock = STAT.BCOPPERDIFF;
				}
				if(STAT.layer5type == 5){
					STAT.ROCK = 5;
					STAT.mblock = STAT.BIRONDIFF;
				}
				if(STAT.layer5type == 6){
					STAT.ROCK = 6;
					STAT.mblock = STAT.BSILVERDIFF;
				}
				if(STAT.layer5type == 7){
					STAT.ROCK = 7;
					STAT.mblock = STAT.BOBSIDIANDIFF;
				}
				if(STAT.layer5type == 8){
					STAT.ROCK = 8;
					STAT.mblock = STAT.BGOLDDIFF;
				}
				if(STAT.layer5type == 9){
					STAT.ROCK = 9;
					STAT.mblock = STAT.BOPALDIFF;
				}
				if(STAT.layer5type == 10){
					STAT.ROCK = 10;
					STAT.mblock = STAT.BQUARTZDIFF;
				}
			}
			if ((STAT.LAYER >= 5) && (STAT.LAYER < 6))
			{
				if(STAT.layer6type == 1){
					STAT.ROCK = 1;
					STAT.mblock = STAT.BDIRTDIFF;
				}
				if(STAT.layer6type == 2){
					STAT.ROCK = 2;
					STAT.mblock = STAT.BROCKDIFF;
				}
				if(STAT.layer6type == 3){
					STAT.ROCK = 3;
					STAT.mblock = STAT.BCOALDIFF;
				}
				if(STAT.layer6type == 4){
					STAT.ROCK = 4;
					STAT.mblock = STAT.BCOPPERDIFF;
				}
				if(STAT.layer6type == 5){
					STAT.ROCK = 5;
					STAT.mblock = STAT.BIRONDIFF;
				}
				if(STAT.layer6type == 6){
					STAT.ROCK = 6;
					STAT.mblock = STAT.BSILVERDIFF;
				}
				if(STAT.layer6type == 7){
					STAT.ROCK = 7;
					STAT.mblock = STAT.BOBSIDIANDIFF;
				}
				if(STAT.layer6type == 8){
					STAT.ROCK = 8;
					STAT.mblock = STAT.BGOLDDIFF;
				}
				if(STAT.layer6type == 9){
					STAT.ROCK = 9;
					STAT.mblock = STAT.BOPALDIFF;
				}
				if(STAT.layer6type == 10){
					STAT.ROCK = 10;
					STAT.mblock = STAT.BQUARTZDIFF;
				}
				if(STAT.layer6type == 11){
					STAT.ROCK = 11;
					STAT.mblock = STAT.BAGATEDIFF;
				}
			}
			if ((STAT.LAYER >= 6) && (STAT.LAYER < 7))
			{
				if(STAT.layer7type == 1){
					STAT.ROCK = 1;
					STAT.mblock = STAT.BDIRTDIFF;
				}
				if(STAT.layer7type == 2){
					STAT.ROCK = 2;
					STAT.mblock = STAT.BROCKDIFF;
				}
				if(STAT.layer7type == 3){
					STAT.ROCK = 3;
					STAT.mblock = STAT.BCOALDIFF;
				}
				if(STAT.layer7type == 4){
					STAT.ROCK = 4;
					STAT.mblock = STAT.BCOPPERDIFF;
				}
				if(STAT.layer7type == 5){
					STAT.ROCK = 5;
					STAT.mblock = STAT.BIRONDIFF;
				}
				if(STAT.layer7type == 6){
					STAT.ROCK = 6;
					STAT.mblock = STAT.BSILVERDIFF;
				}
				if(STAT.layer7type == 7){
					STAT.ROCK = 7;
					STAT.mblock = STAT.BOBSIDIANDIFF;
				}
				if(STAT.layer7type == 8){
					STAT.ROCK = 8;
					STAT.mblock = STAT.BGOLDDIFF;
				}
				if(STAT.layer7type == 9){
					STAT.ROCK = 9;
					STAT.mblock = STAT.BOPALDIFF;
				}
				if(STAT.layer7type == 10){
					STAT.ROCK = 10;
					STAT.mblock = STAT.BQUARTZDIFF;
				}
				if(STAT.layer7type == 11){
					STAT.ROCK = 11;
					STAT.mblock = STAT.BAGATEDIFF;
				}
				if(STAT.layer7type == 12){
					STAT.ROCK = 12;
					STAT.mblock = STAT.BSAPPHIRDIFF;
				}
			}
			if ((STAT.LAYER >= 7) && (STAT.LAYER < 8))
			{
				if(STAT.layer8type == 1){
					STAT.ROCK = 1;
					STAT.mblock = STAT.BDIRTDIFF;
				}
				if(STAT.layer8type == 2){
					STAT.ROCK = 2;
					STAT.mblock = STAT.BROCKDIFF;
				}
				if(STAT.layer8type == 3){
					STAT.ROCK = 3;
					STAT.mblock = STAT.BCOALDIFF;
				}
				if(STAT.layer8type == 4){
					STAT.ROCK = 4;
					STAT.mblock = STAT.BCOPPERDIFF;
				}
				if(STAT.layer8type == 5){
					STAT.ROCK = 5;
					STAT.mblock = STAT.BIRONDIFF;
				}
				if(STAT.layer8type == 6){
					STAT.ROCK = 6;
					STAT.mblock = STAT.BSILVERDIFF;
				}
				if(STAT.layer8type == 7){
					STAT.ROCK = 7;
					STAT.mblock = STAT.BOBSIDIANDIFF;
				}
				if(STAT.layer8type == 8){
					STAT.ROCK = 8;
					STAT.mblock = STAT.BGOLDDIFF;
				}
				if(STAT.layer8type == 9){
					STAT.ROCK = 9;
					STAT.mblock = STAT.BOPALDIFF;
				}
				if(STAT.layer8type == 10){
					STAT.ROCK = 10;
					STAT.mblock = STAT.BQUARTZDIFF;
				}
				if(STAT.layer8type == 11){
					STAT.ROCK = 11;
					STAT.mblock = STAT.BAGATEDIFF;
				}
				if(STAT.layer8type == 12){
					STAT.ROCK = 12;
					STAT.mblock = STAT.BSAPPHIRDIFF;
				}
				if(STAT.layer8type == 13){
					STAT.ROCK = 13;
					STAT.mblock = STAT.BRUBYDIFF;
				}
			}
			if ((STAT.LAYER >= 8) && (STAT.LAYER < 9))
			{
				if(STAT.layer9type == 1){
					STAT.ROCK = 1;
					STAT.mblock = STAT.BDIRTDIFF;
				}
				if(STAT.layer9type == 2){
					STAT.ROCK = 2;
					STAT.mblock = STAT.BROCKDIFF;
				}
				if(STAT.layer9type == 3){
					STAT.ROCK = 3;
					STAT.mblock = STAT.BCOALDIFF;
				}
				if(STAT.layer9type == 4){
					STAT.ROCK = 4;
					STAT.mblock = STAT.BCOPPERDIFF;
				}
				if(STAT.layer9type == 5){
					STAT.ROCK = 5;
					STAT.mblock = STAT.BIRONDIFF;
				}
				if(STAT.layer9type == 6){
					STAT.ROCK = 6;
					STAT.mblock = STAT.BSILVERDIFF;
				}
				if(STAT.layer9type == 7){
					STAT.ROCK = 7;
					STAT.mblock = STAT.BOBSIDIANDIFF;
				}
				if(STAT.layer9type == 8){
					STAT.ROCK = 8;
					STAT.mblock = STAT.BGOLDDIFF;
				}
				if(STAT.layer9type == 9){
					STAT.ROCK = 9;
					STAT.mblock = STAT.BOPALDIFF;
				}
				if(STAT.layer9type == 10){
					STAT.ROCK = 10;
					STAT.mblock = STAT.BQUARTZDIFF;
				}
				if(STAT.layer9type == 11){
					STAT.ROCK = 11;
					STAT.mblock = STAT.BAGATEDIFF;
				}
				if(STAT.layer9type == 12){
					STAT.ROCK = 12;
					STAT.mblock = STAT.BSAPPHIRDIFF;
				}
				if(STAT.layer9type == 13){
					STAT.ROCK = 13;
					STAT.mblock = STAT.BRUBYDIFF;
				}
				if(STAT.layer9type == 14){
					STAT.ROCK = 14;
					STAT.mblock = STAT.BEMERALDDIFF;
				}
			}
			if ((STAT.LAYER >= 9) && (STAT.LAYER < 10))
			{
				if(STAT.layer10type == 1){
					STAT.ROCK = 1;
					STAT.mblock = STAT.BDIRTDIFF;
				}
				if(STAT.layer10type == 2){
					STAT.ROCK = 2;
					STAT.mblock = STAT.BROCKDIFF;
				}
				if(STAT.layer10type == 3){
					STAT.ROCK = 3;
					STAT.mblock = STAT.BCOALDIFF;
				}
				if(STAT.layer10type == 4){
					STAT.ROCK = 4;
					STAT.mblock = STAT.BCOPPERDIFF;
				}
				if(STAT.layer10type == 5){
					STAT.ROCK = 5;
					STAT.mblock = STAT.BIRONDIFF;
				}
				if(STAT.layer10type == 6){
					STAT.ROCK = 6;
					STAT.mblock = STAT.BSILVERDIFF;
				}
				if(STAT.layer10type == 7){
					STAT.ROCK = 7;
					STAT.mblock = STAT.BOBSIDIANDIFF;
				}
				if(STAT.layer10type == 8){
					STAT.ROCK = 8;
					STAT.mblock = STAT.BGOLDDIFF;
				}
				if(STAT.layer10type == 9){
					STAT.ROCK = 9;
					STAT.mblock = STAT.BOPALDIFF;
				}
				if(STAT.layer10type == 10){
					STAT.ROCK = 10;
					STAT.mblock = STAT.BQUARTZDIFF;
				}
				if(STAT.layer10type == 11){
					STAT.ROCK = 11;
					STAT.mblock = STAT.BAGATEDIFF;
				}
				if(STAT.layer10type == 12){
					STAT.ROCK = 12;
					STAT.mblock = STAT.BSAPPHIRDIFF;
				}
				if(STAT.layer10type == 13){
					STAT.ROCK = 13;
					STAT.mblock = STAT.BRUBYDIFF;
				}
				if(STAT.layer10type == 14){
					STAT.ROCK = 14;
					STAT.mblock = STAT.BEMERALDDIFF;
				}
				if(STAT.layer10type == 15){
					STAT.ROCK = 15;
					STAT.mblock = STAT.BDIAMONDDIFF;
				}
			}
			// Finishing the last layer starts a new dig from dirt with freshly rolled layers and a
			// 1000-point bonus.
			if(STAT.LAYER >= 10){
				// After layer 10 none of the layer branches above match, so this block loads dirt
				// by hand, which is the same result the layer-1 roll would give.
				STAT.LAYER = 0;
				STAT.ROCK = 1;
				STAT.mblock = STAT.BDIRTDIFF;

				STAT.layer1type =  Random.Range(1,2);
				STAT.layer2type =  Random.Range(1,5);
				STAT.layer3type =  Random.Range(1,7);
				STAT.layer4type =  Random.Range(1,9);
				STAT.layer5type =  Random.Range(1,11);
				STAT.layer6type =  Random.Range(1,12);
				STAT.layer7type =  Random.Range(1,13);
				STAT.layer8type =  Random.Range(1,14);
				STAT.layer9type =  Random.Range(1,15);
				STAT.layer10type =  Random.Range(1,16);

				// The bonus comes on top of the 100 already given for the last block of the dig.
				STAT.score = STAT.score + 1000;
			}
		}
	}

	/// <summary>
	/// Unity may call OnGUI several times per frame, so this work runs at least once per drawn
	/// frame. Besides refreshing the text it also stops the drill at zero speed or force and clamps
	/// speed, so those rules depend on OnGUI running.
	/// </summary>
	void OnGUI() {

		// Shows the block's remaining value rounded to two decimals over its full value, for
		// example 12.3456 of 50 reads "BLOCK: 12.35/50". Any ROCK outside 1 to 15 leaves both the
		// text and miningtext unchanged.
		if(STAT.ROCK == 1){
			txS1.text = "BLOCK: " + Mathf.Round(STAT.mblock * 100)/100 + "/" + STAT.BDIRTDIFF;
			STAT.miningtext = "Dirt";
		}
		if(STAT.ROCK == 2){
			txS1.text = "BLOCK: " + Mathf.Round(STAT.mblock * 100)/100 + "/" + STAT.BROCKDIFF;
			STAT.miningtext = "Rock";
		}
		if(STAT.ROCK == 3){
			txS1.text = "BLOCK: " + Mathf.Round(STAT.mblock * 100)/100 + "/" + STAT.BCOALDIFF;
			STAT.miningtext = "Coal";
		}
		if(STAT.ROCK == 4){
			txS1.text = "BLOCK: " + Mathf.Round(STAT.mblock * 100)/100 + "/" + STAT.BCOPPERDIFF;
			STAT.miningtext = "Copper";
		}
		if(STAT.ROCK == 5){
			txS1.text = "BLOCK: " + Mathf.Round(STAT.mblock * 100)/100 + "/" + STAT.BIRONDIFF;
			STAT.miningtext = "Iron";
		}
		if(STAT.ROCK == 6){
			txS1.text = "BLOCK: " + Mathf.Round(STAT.mblock * 100)/100 + "/" + STAT.BSILVERDIFF;
			STAT.miningtext = "Silver";
		}
		if(STAT.ROCK == 7){
			txS1.text = "BLOCK: " + Mathf.Round(STAT.mblock * 100)/100 + "/" + STAT.BOBSIDIANDIFF;
			STAT.miningtext = "Obsidian";
		}
		if(STAT.ROCK == 8){
			txS1.text = "BLOCK: " + Mathf.Round(STAT.mblock * 100)/100 + "/" + STAT.BGOLDDIFF;
			STAT.miningtext = "Gold";
		}
		if(STAT.ROCK == 9){
			txS1.text = "BLOCK: " + Mathf.Round(STAT.mblock * 100)/100 + "/" + STAT.BOPALDIFF;
			STAT.miningtext = "Opal";
		}
		if(STAT.ROCK == 10){
			txS1.text = "BLOCK: " + Mathf.Round(STAT.mblock * 100)/100 + "/" + STAT.BQUARTZDIFF;
			STAT.miningtext = "Quartz";
		}
		if(STAT.ROCK == 11){
			txS1.text = "BLOCK: " + Mathf.Round(STAT.mblock * 100)/100 + "/" + STAT.BAGATEDIFF;
			STAT.miningtext = "Agate";
		}
		if(STAT.ROCK == 12){
			txS1.text = "BLOCK: " + Mathf.Round(STAT.mblock * 100)/100 + "/" + STAT.BSAPPHIRDIFF;
			STAT.miningtext = "Sapphir";
		}
		if(STAT.ROCK == 13){
			txS1.text = "BLOCK: " + Mathf.Round(STAT.mblock * 100)/100 + "/" + STAT.BRUBYDIFF;
			STAT.miningtext = "Ruby";
		}
		if(STAT.ROCK == 14){
			txS1.text = "BLOCK: " + Mathf.Round(STAT.mblock * 100)/100 + "/" + STAT.BEMERALDDIFF;
			STAT.miningtext = "Emerald";
		}
		if(STAT.ROCK == 15){
			txS1.text = "BLOCK: " + Mathf.Round(STAT.mblock * 100)/100 + "/" + STAT.BDIAMONDDIFF;
			STAT.miningtext = "Diamond";
		}



		// Dragging either slider to 0 stops the drill, silences the loop and resets the button to
		// START, the same end state as running out of energy in Update.
		if(STAT.MININGON == 1){
			if(STAT.mspeed <= 0){
				GetComponent<AudioSource>().clip = sound01;
				GetComponent<AudioSource>().priority = 0;
				GetComponent<AudioSource>().loop = true;
				GetComponent<AudioSource>().volume = 1;
				GetComponent<AudioSource>().Stop();
				txtbuttonstart.text = "START";
				STAT.MININGON = 0;
			}
			if(STAT.mforce <= 0){
				GetComponent<AudioSource>().clip = sound01;
				GetComponent<AudioSource>().priority = 0;
				GetComponent<AudioSource>().loop = true;
				GetComponent<AudioSource>().volume = 1;
				GetComponent<AudioSource>().Stop();
				txtbuttonstart.text = "START";
				STAT.MININGON = 0;
			}

			// Only speed is clamped here; force relies on the slider's maxValue and on startbutton
			// and maxbutton setting it to mforcemax.
			if(STAT.mspeed >= STAT.mspeedmax){
				STAT.mspeed = STAT.mspeedmax;
			}
		}

		// The ore counts are rounded for display only; the stored amounts keep their fractions
		// from lucksave.
		if(upgrademenu == 2){
			cv2.enabled = true;
			cv3.enabled	= false;
			cv4.enabled = false;
				
			tx1.text = "Dirt: " + Mathf.Round(STAT.BDIRTMINE);
			tx2.text = "Rock: " + Mathf.Round(STAT.BROCKMINE);
			tx3.text = "Coal: " + Mathf.Round(STAT.BCOALMINE);
			tx4.text = "Copper: " + Mathf.Round(STAT.BCOPPERMINE);
			tx5.text = "Iron: " + Mathf.Round(STAT.BIRONMINE);
			tx6.text = "Silver: " + Mathf.Round(STAT.BSILVERMINE);
			tx7.text = "Obsidian: " + Mathf.Round(STAT.BOBSIDIANMINE);
			tx8.text = "Gold: " + Mathf.Round(STAT.BGOLDMINE);
			tx9.text = "Opal: " + Mathf.Round(STAT.BOPALMINE);
			tx10.text = "Quartz: " + Mathf.Round(STAT.BQUARTZMINE);
			tx11.text = "Agate: " + Mathf.Round(STAT.BAGATEMINE);
			tx12.text = "Sapphir: " + Mathf.Round(STAT.BSAPPHIRMINE);
			tx13.text = "Ruby: " + Mathf.Round(STAT.BRUBYMINE);
			tx14.text = "Emerald: " + Mathf.Round(STAT.BEMERALDMINE);
			tx15.text = "Diamond: " + Mathf.Round(STAT.BDIAMONDMINE);
		}

		// Prices grow by 2 or 20 percent per purchase and are stored as floats, so they are
		// rounded here to whole coins.
		if(upgrademenu == 3){
			cv3.enabled = true;
			cv2.enabled = false;
			cv4.enabled = false;

			txU1.text = "+ BOOST " + Mathf.Round(STAT.priceboost) + " c";
			txU2.text = "+ SPEED " + Mathf.Round(STAT.pricespeed) + " c";
			txU3.text = "+ FORCE " + Mathf.Round(STAT.priceforce) + " c";
			txU4.text = "+ LEVEL " + Mathf.Round(STAT.pricebit) + " c";
			txU5.text = "+ LUCK " + Mathf.Round(STAT.priceluck) + " c";
			txU6.text = "+ ENERGY " + Mathf.Round(STAT.pricepower) + " c";
			txtbuttonmove.text = "MOVE MINER " + Mathf.Round(STAT.pricemove) + " c";
		}

		if(upgrademenu == 4){
			cv3.enabled = false;
			cv2.enabled = false;
			cv4.enabled = true;
		}


		// Energy is shown to two decimals because it changes in small per-frame steps.
		txtenergy.text = "ENERGY: " + Mathf.Round(STAT.fuel * 100)/100 + " / " + STAT.fuelmax;

		txtspeed.text = "SPEED: " + STAT.mspeed + " / " + STAT.mspeedmax;
		txtforce.text = "FORCE: " + STAT.mforce + " / " + STAT.mforcemax;

		txtcash.text = Mathf.Round(STAT.cash) + " C";


		txS2.text = "MINING: " + STAT.miningtext;
		txS3.text = "LUCK: " + STAT.luck;
		txS4.text = "DEPTH: " + Mathf.Round(STAT.mdeep) + " m";

		// The dig rate per second is damage times 50.
		txS5.text = "DIG: " + STAT.damage*50 + " b/Sec";
		// The per-click figure matches what boostbutton removes from the block. With damage 50,
		// boost 1.1 and superboost 2 it is 50 × 50 × 1.1 × 2 = 5500.
		txS6.text = "BOOST: " + Mathf.Round(STAT.damage*50*STAT.boost*STAT.superboost) + " b/Clk";
		txS7.text = "BOOSTUP: " + STAT.boost;

		txS8.text = "LEVEL: " + STAT.mbit;
		txS9.text = "ENERGY UP: " + Mathf.Round(STAT.power);

		txS10.text = "SCORE: " + STAT.score;
		txS11.text = "TOTAL CLICK: " + STAT.totalclick;
		txS12.text = "TOTAL BLOCK: " + STAT.totalmine;
		txS13.text = "TOTAL UPGRADE: " + STAT.totalup;
		txS14.text = "TOTAL MOVE: " + STAT.totalmove;

	}

	/// <summary>
	/// trademenu, bonusmenu and storemenu only set the panel number; OnGUI swaps the canvases on
	/// its next pass.
	/// </summary>
	public void trademenu(){
		upgrademenu = 2;
	}
	public void bonusmenu(){
		upgrademenu = 3;
	}

	public void storemenu(){
		upgrademenu = 4;
	}

	/// <summary>
	/// Called when the force slider changes. The maxValue is reset first so the slider follows
	/// force upgrades, then the value is stored rounded to two decimals, so 3.14159 becomes 3.14.
	/// Both labels are refreshed at once instead of waiting for OnGUI.
	/// </summary>
	public void forceslider(){
		sliderforce.maxValue = STAT.mforcemax;
		STAT.mforce = Mathf.Round(sliderforce.value * 100)/100;

		txtspeed.text = "SPEED: " + STAT.mspeed + " / " + STAT.mspeedmax;
		txtforce.text = "FORCE: " + STAT.mforce + " / " + STAT.mforcemax;
	}
	/// <summary>
	/// Same as forceslider, for speed; Update uses both values in the drain and damage on the next
	/// frame.
	/// </summary>
	public void speedslider(){
		sliderspeed.maxValue = STAT.mspeedmax;
		STAT.mspeed = Mathf.Round(sliderspeed.value * 100)/100;

		txtspeed.text = "SPEED: " + STAT.mspeed + " / " + STAT.mspeedmax;
		txtforce.text = "FORCE: " + STAT.mforce + " / " + STAT.mforcemax;
	}

	/// <summary>
	/// Buys a return to the surface: the drill stops, cash pays the current price, depth and timer
	/// reset and the layers are rolled again. Nothing happens if cash is short.
	/// </summary>
	public void movebutton(){
		if(STAT.cash >= STAT.pricemove){
			txtbuttonmove.text = "MOVE MINER " + Mathf.Round(STAT.pricemove) + " c";
			STAT.MININGON = 0;
			STAT.mforce = 0;
			STAT.mspeed = 0;
			STAT.cash = STAT.cash - STAT.pricemove;
			STAT.totalmove++;
			STAT.mblock = 1;
			// Each move costs 10 percent more than the last: 100, then 110, then 121.
			STAT.pricemove = STAT.pricemove * 1.1f;
			STAT.LAYER = 0;
			STAT.mtime = 0;
			GetComponent<AudioSource>().clip = sound01;
			GetComponent<AudioSource>().priority = 0;
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().volume = 1;
			GetComponent<AudioSource>().Stop();
			GetComponent<AudioSource>().PlayOneShot(sound06,1);
			txtbuttonstart.text = "START";
			
			// Puts both sliders at 0 to match the zeroed speed and force.
			sliderspeed.value = STAT.mspeed;
			sliderforce.value = STAT.mforce;
			// Start rolls new layers and, with LAYER now 0, loads a dirt block from BDIRTDIFF,
			// replacing the value of 1 set above. It also clears the last "Found" message.
			Start ();
		}
	}

	/// <summary>
	/// Toggles the drill on MININGON. Starting sets speed and force to their maximums and plays the
	/// loop; stopping zeroes both and the mining timer and stops the loop.
	/// </summary>
	public void startbutton(){
		if(STAT.MININGON == 0){

			GetComponent<AudioSource>().PlayOneShot(sound04,1);

			STAT.MININGON = 1;
			// Starting at full speed and force matters because OnGUI would end mining at once if
			// either were still 0.
			STAT.mspeed = STAT.mspeedmax;
			STAT.mforce = STAT.mforcemax;

			// maxValue is set before value because a Unity Slider clamps value to its current
			// range, so a raised max must be in place first or the new value would be cut to the
			// old one.
			sliderforce.maxValue = STAT.mforcemax;
			sliderspeed.maxValue = STAT.mspeedmax;

			sliderspeed.value = STAT.mspeed;
			sliderforce.value = STAT.mforce;

			txtbuttonstart.text = "STOP";

			GetComponent<AudioSource>().clip = sound01;
			GetComponent<AudioSource>().priority = 10;
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().volume = 1;
			GetComponent<AudioSource>().Play();
		}else if(STAT.MININGON == 1){
		

			// Zeroing speed and force here also makes damage 0 on the next frame, since Update
			// only recomputes damage while mining.
			STAT.MININGON = 0;
			STAT.mforce = 0;
			STAT.mspeed = 0;
			STAT.mtime = 0;

			sliderforce.maxValue = STAT.mforcemax;
			sliderspeed.maxValue = STAT.mspeedmax;

			sliderforce.value = STAT.mforce;
			sliderspeed.value = STAT.mspeed;

			txtbuttonstart.text = "START";

			GetComponent<AudioSource>().clip = sound01;
			GetComponent<AudioSource>().priority = 10;
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().volume = 1;
			GetComponent<AudioSource>().Stop();
		}
	}

	/// <summary>
	/// Sets speed and force back to their maximums without starting or stopping the drill; the
	/// slider limits are raised before the values for the same clamping reason as in startbutton.
	/// </summary>
	public void maxbutton(){
		STAT.mspeed = STAT.mspeedmax;
		STAT.mforce = STAT.mforcemax;

		sliderforce.maxValue = STAT.mforcemax;
		sliderspeed.maxValue = STAT.mspeedmax;
		
		sliderspeed.value = STAT.mspeed;
		sliderforce.value = STAT.mforce;
	}

	/// <summary>
	/// A manual click that only counts while digging. It removes the current per-frame damage times
	/// 50, boost and superboost from the block in one step; Update then finishes the block if this
	/// takes it to zero or below.
	/// </summary>
	public void boostbutton(){
		if(STAT.MININGON == 1){
			STAT.totalclick++;
			STAT.mblock = STAT.mblock - STAT.damage*50*STAT.boost*STAT.superboost;
		}


	}

	/// <summary>
	/// Plays the click and loads the scene named MENU.
	/// </summary>
	public void clickmenu(){
		GetComponent<AudioSource>().PlayOneShot(sound02,1);
		Application.LoadLevel("MENU");
	}



	/// <summary>
	/// Each sell method turns its whole stock into cash at a fixed unit price times tradesave, then
	/// empties the stock. Prices rise with rarity: 2 for dirt, 5 rock, 10 coal, 25 copper, 50 iron,
	/// 100 silver, 500 obsidian, 1000 gold and up to 5000000 for diamond.
	/// </summary>
	public void selldirt(){
		if(STAT.BDIRTMINE >= 1){
			// For example, 37 dirt with tradesave 1.1 gives 37 × 2 × 1.1 = 81.4 cash. A stock
			// under 1, such as 0.25 left after a store item, is not sold.
			STAT.cash = STAT.cash + STAT.BDIRTMINE * 2 * STAT.tradesave;
			STAT.BDIRTMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
	}
	public void sellrock(){
		if(STAT.BROCKMINE >= 1){
			STAT.cash = STAT.cash + STAT.BROCKMINE * 5 * STAT.tradesave;
			STAT.BROCKMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
	}

	public void sellcoal(){
		if(STAT.BCOALMINE >= 1){
			STAT.cash = STAT.cash + STAT.BCOALMINE * 10 * STAT.tradesave;
			STAT.BCOALMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
	}

	public void sellcopper(){
		if(STAT.BCOPPERMINE >= 1){
			STAT.cash = STAT.cash + STAT.BCOPPERMINE * 25 * STAT.tradesave;
			STAT.BCOPPERMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
	}

	public void selliron(){
		if(STAT.BIRONMINE >= 1){
			STAT.cash = STAT.cash + STAT.BIRONMINE * 50 * STAT.tradesave;
			STAT.BIRONMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
	}

	public void sellsilver(){
		if(STAT.BSILVERMINE >= 1){
			STAT.cash = STAT.cash + STAT.BSILVERMINE * 100 * STAT.tradesave;
			STAT.BSILVERMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
	}

	public void sellobsidian(){
		if(STAT.BOBSIDIANMINE >= 1){
			STAT.cash = STAT.cash + STAT.BOBSIDIANMINE * 500 * STAT.tradesave;
			STAT.BOBSIDIANMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
	}

	public void sellgold(){
		if(STAT.BGOLDMINE >= 1){
			STAT.cash = STAT.cash + STAT.BGOLDMINE * 1000 * STAT.tradesave;
			STAT.BGOLDMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
	}

	public void sellopal(){
		if(STAT.BOPALMINE >= 1){
			STAT.cash = STAT.cash + STAT.BOPALMINE * 5000 * STAT.tradesave;
			STAT.BOPALMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
	}

	public void sellquartz(){
		if(STAT.BQUARTZMINE >= 1){
			STAT.cash = STAT.cash + STAT.BQUARTZMINE * 10000 * STAT.tradesave;
			STAT.BQUARTZMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
	}

	public void sellagate(){
		if(STAT.BAGATEMINE >= 1){
			STAT.cash = STAT.cash + STAT.BAGATEMINE * 50000 * STAT.tradesave;
			STAT.BAGATEMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
	}

	public void sellsapphir(){
		if(STAT.BSAPPHIRMINE >= 1){
			STAT.cash = STAT.cash + STAT.BSAPPHIRMINE * 100000 * STAT.tradesave;
			STAT.BSAPPHIRMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
	}

	public void sellruby(){
		if(STAT.BRUBYMINE >= 1){
			STAT.cash = STAT.cash + STAT.BRUBYMINE * 500000 * STAT.tradesave;
			STAT.BRUBYMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
	}

	public void sellemerald(){
		if(STAT.BEMERALDMINE >= 1){
			STAT.cash = STAT.cash + STAT.BEMERALDMINE * 1000000 * STAT.tradesave;
			STAT.BEMERALDMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
	}

	public void selldiamond(){
		if(STAT.BDIAMONDMINE >= 1){
			STAT.cash = STAT.cash + STAT.BDIAMONDMINE * 5000000 * STAT.tradesave;
			STAT.BDIAMONDMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
	}



	/// <summary>
	/// Runs the same sale as the single sell methods for each ore whose toggle is on, in order from
	/// dirt to diamond. The sale sound plays once for every ore actually sold.
	/// </summary>
	public void sellall(){
		if(tg1.isOn == true && STAT.BDIRTMINE >= 1){
			STAT.cash = STAT.cash + STAT.BDIRTMINE * 2 * STAT.tradesave;
			STAT.BDIRTMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
		if(tg2.isOn == true && STAT.BROCKMINE >= 1){
			STAT.cash = STAT.cash + STAT.BROCKMINE * 5 * STAT.tradesave;
			STAT.BROCKMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
		if(tg3.isOn == true && STAT.BCOALMINE >= 1){
			STAT.cash = STAT.cash + STAT.BCOALMINE * 10 * STAT.tradesave;
			STAT.BCOALMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
		if(tg4.isOn == true && STAT.BCOPPERMINE >= 1){
			STAT.cash = STAT.cash + STAT.BCOPPERMINE * 25 * STAT.tradesave;
			STAT.BCOPPERMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
		if(tg5.isOn == true && STAT.BIRONMINE >= 1){
			STAT.cash = STAT.cash + STAT.BIRONMINE * 50 * STAT.tradesave;
			STAT.BIRONMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
		if(tg6.isOn == true && STAT.BSILVERMINE >= 1){
			STAT.cash = STAT.cash + STAT.BSILVERMINE * 100 * STAT.tradesave;
			STAT.BSILVERMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
		if(tg7.isOn == true && STAT.BOBSIDIANMINE >= 1){
			STAT.cash = STAT.cash + STAT.BOBSIDIANMINE * 500 * STAT.tradesave;
			STAT.BOBSIDIANMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
		if(tg8.isOn == true && STAT.BGOLDMINE >= 1){
			STAT.cash = STAT.cash + STAT.BGOLDMINE * 1000 * STAT.tradesave;
			STAT.BGOLDMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
		if(tg9.isOn == true && STAT.BOPALMINE >= 1){
			STAT.cash = STAT.cash + STAT.BOPALMINE * 5000 * STAT.tradesave;
			STAT.BOPALMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
		if(tg10.isOn == true && STAT.BQUARTZMINE >= 1){
			STAT.cash = STAT.cash + STAT.BQUARTZMINE * 10000 * STAT.tradesave;
			STAT.BQUARTZMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
		if(tg11.isOn == true && STAT.BAGATEMINE >= 1){
			STAT.cash = STAT.cash + STAT.BAGATEMINE * 50000 * STAT.tradesave;
			STAT.BAGATEMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
		if(tg12.isOn == true && STAT.BSAPPHIRMINE >= 1){
			STAT.cash = STAT.cash + STAT.BSAPPHIRMINE * 100000 * STAT.tradesave;
			STAT.BSAPPHIRMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
		if(tg13.isOn == true && STAT.BRUBYMINE >= 1){
			STAT.cash = STAT.cash + STAT.BRUBYMINE * 500000 * STAT.tradesave;
			STAT.BRUBYMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
		if(tg14.isOn == true && STAT.BEMERALDMINE >= 1){
			STAT.cash = STAT.cash + STAT.BEMERALDMINE * 1000000 * STAT.tradesave;
			STAT.BEMERALDMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
		if(tg15.isOn == true && STAT.BDIAMONDMINE >= 1){
			STAT.cash = STAT.cash + STAT.BDIAMONDMINE * 5000000 * STAT.tradesave;
			STAT.BDIAMONDMINE = 0;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
	
	}



	/// <summary>
	/// Every single upgrade follows the same pattern: pay the current price, raise the stat, raise
	/// the price by 2 percent, count one upgrade and add 1000 score. Here boost grows by 0.02 per
	/// purchase.
	/// </summary>
	public void upboost(){
		if(STAT.cash >= STAT.priceboost){
			STAT.cash = STAT.cash - STAT.priceboost;
			STAT.boost = STAT.boost + 0.02f;
			STAT.priceboost = STAT.priceboost * 1.02f;
			GetComponent<AudioSource>().PlayOneShot(sound05,1);
			STAT.totalup++;
			STAT.score = STAT.score + 1000;
		}
	}

	public void upspeed(){
		// Raises the speed limit by one. The slider maximums are updated at once so the new limit
		// can be selected without waiting for another call.
		if(STAT.cash >= STAT.pricespeed && STAT.mspeed <= STAT.mspeedmax){
			STAT.cash = STAT.cash - STAT.pricespeed;
			STAT.mspeedmax++;
			STAT.pricespeed = STAT.pricespeed * 1.02f;
			GetComponent<AudioSource>().PlayOneShot(sound05,1);
			STAT.totalup++;
			STAT.score = STAT.score + 1000;

			sliderforce.maxValue = STAT.mforcemax;
			sliderspeed.maxValue = STAT.mspeedmax;
		}
	}

	/// <summary>
	/// Same as upspeed, for the force limit.
	/// </summary>
	public void upforce(){
		if(STAT.cash >= STAT.priceforce && STAT.mforce <= STAT.mforcemax){
			STAT.cash = STAT.cash - STAT.priceforce;
			STAT.mforcemax++;
			STAT.priceforce = STAT.priceforce * 1.02f;
			GetComponent<AudioSource>().PlayOneShot(sound05,1);
			STAT.totalup++;
			STAT.score = STAT.score + 1000;
			
			sliderforce.maxValue = STAT.mforcemax;
			sliderspeed.maxValue = STAT.mspeedmax;
		}
	}

	/// <summary>
	/// mbit multiplies damage directly, so going from level 2 to level 3 digs 1.5 times as fast at
	/// the same speed and force.
	/// </summary>
	public void uplevel(){
		if(STAT.cash >= STAT.pricebit){
			STAT.cash = STAT.cash - STAT.pricebit;
			STAT.mbit++;
			STAT.pricebit = STAT.pricebit * 1.02f;
			GetComponent<AudioSource>().PlayOneShot(sound05,1);
			STAT.totalup++;
			STAT.score = STAT.score + 1000;
		}
	}

	/// <summary>
	/// Each point of luck widens the reward roll by one: luck 5 rolls 1 to 4, luck 6 rolls 1 to 5.
	/// </summary>
	public void upluck(){
		if(STAT.cash >= STAT.priceluck){
			STAT.cash = STAT.cash - STAT.priceluck;
			STAT.luck++;
			STAT.priceluck = STAT.priceluck * 1.02f;
			GetComponent<AudioSource>().PlayOneShot(sound05,1);
			STAT.totalup++;
			STAT.score = STAT.score + 1000;
		}
	}

	/// <summary>
	/// Each point of power adds 0.005 energy per second to the refill in Update.
	/// </summary>
	public void upenergy(){
		if(STAT.cash >= STAT.pricepower){
			STAT.cash = STAT.cash - STAT.pricepower;
			STAT.power++;
			STAT.pricepower = STAT.pricepower * 1.02f;
			GetComponent<AudioSource>().PlayOneShot(sound05,1);
			STAT.totalup++;
			STAT.score = STAT.score + 1000;
		}
	}

	/// <summary>
	/// The ten-step buys pay ten times the current price and raise it by 20 percent. Ten single
	/// buys would cost about 10.95 times the price and raise it by about 21.9 percent, so the bulk
	/// buy is slightly cheaper. It counts ten upgrades and adds 10000 score.
	/// </summary>
	public void upboost10(){
		if(STAT.cash >= STAT.priceboost * 10){
			STAT.cash = STAT.cash - STAT.priceboost * 10;
			STAT.boost = STAT.boost + 0.2f;
			STAT.priceboost = STAT.priceboost * 1.2f;
			GetComponent<AudioSource>().PlayOneShot(sound05,1);
			STAT.totalup = STAT.totalup + 10;
			STAT.score = STAT.score + 10000;
		}
	}
	
	/// <summary>
	/// Raises the speed limit by ten, at ten times the current price.
	/// </summary>
	public void upspeed10(){
		if(STAT.cash >= STAT.pricespeed * 10 && STAT.mspeed <= STAT.mspeedmax){
			STAT.cash = STAT.cash - STAT.pricespeed * 10;
			STAT.mspeedmax = STAT.mspeedmax + 10;
			STAT.pricespeed = STAT.pricespeed * 1.2f;
			GetComponent<AudioSource>().PlayOneShot(sound05,1);
			STAT.totalup = STAT.totalup + 10;
			STAT.score = STAT.score + 10000;
		}

		// Unlike the other upgrades, the slider maximums here are refreshed even when the purchase
		// was refused.
		sliderforce.maxValue = STAT.mforcemax;
		sliderspeed.maxValue = STAT.mspeedmax;
	}

	/// <summary>
	/// Raises the force limit by ten, at ten times the current price.
	/// </summary>
	public void upforce10(){
		if(STAT.cash >= STAT.priceforce * 10 && STAT.mforce <= STAT.mforcemax){
			STAT.cash = STAT.cash - STAT.priceforce * 10;
			STAT.mforcemax = STAT.mforcemax + 10;
			STAT.priceforce = STAT.priceforce * 1.2f;
			GetComponent<AudioSource>().PlayOneShot(sound05,1);
			STAT.totalup = STAT.totalup + 10;
			STAT.score = STAT.score + 10000;
					
			sliderforce.maxValue = STAT.mforcemax;
			sliderspeed.maxValue = STAT.mspeedmax;
		}
	}

	/// <summary>
	/// Raises the level by ten at once, which adds ten times the per-level damage gain of uplevel.
	/// </summary>
	public void uplevel10(){
		if(STAT.cash >= STAT.pricebit * 10){
			STAT.cash = STAT.cash - STAT.pricebit * 10;
			STAT.mbit = STAT.mbit + 10;
			STAT.pricebit = STAT.pricebit * 1.2f;
			GetComponent<AudioSource>().PlayOneShot(sound05,1);
			STAT.totalup = STAT.totalup + 10;
			STAT.score = STAT.score + 10000;
		}
	}

	/// <summary>
	/// Raises luck by ten, so the top of the reward roll goes up by ten.
	/// </summary>
	public void upluck10(){
		if(STAT.cash >= STAT.priceluck * 10){
			STAT.cash = STAT.cash - STAT.priceluck * 10;
			STAT.luck = STAT.luck + 10;
			STAT.priceluck = STAT.priceluck * 1.2f;
			GetComponent<AudioSource>().PlayOneShot(sound05,1);
			STAT.totalup = STAT.totalup + 10;
			STAT.score = STAT.score + 10000;
		}
	}

	/// <summary>
	/// Adds 10 power, which is 0.05 more energy per second.
	/// </summary>
	public void upenergy10(){
		if(STAT.cash >= STAT.pricepower * 10){
			STAT.cash = STAT.cash - STAT.pricepower * 10;
			STAT.power = STAT.power + 10;
			STAT.pricepower = STAT.pricepower * 1.2f;
			GetComponent<AudioSource>().PlayOneShot(sound05,1);
			STAT.totalup = STAT.totalup + 10;
			STAT.score = STAT.score + 10000;
		}
	}


	/// <summary>
	/// Trades 100 dirt for 10 energy. It can be repeated, but only while the full 10 fit: with a
	/// maximum of 100 and 92 energy the trade is refused.
	/// </summary>
	public void store1(){
		if(STAT.BDIRTMINE >= 100 && STAT.fuel <= STAT.fuelmax-10){
			STAT.BDIRTMINE = STAT.BDIRTMINE - 100;
			STAT.fuel = STAT.fuel + 10;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
		}
	}

	/// <summary>
	/// One-time item for 500 coal that raises maximum energy from 100 to 1000. It also needs the
	/// maximum to be exactly 100.
	/// </summary>
	public void store2(){
		if(STAT.store01 == 0 && STAT.BCOALMINE >= 500 && STAT.fuelmax == 100){
			STAT.store01 = 1;
			STAT.BCOALMINE = STAT.BCOALMINE - 500;
			STAT.fuelmax = 1000;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
			UPG02.enabled = false;
		}
	}

	/// <summary>
	/// One-time item for 750 silver that cuts the energy drain by a quarter through the fuelsave
	/// factor in Update.
	/// </summary>
	public void store3(){
		if(STAT.store02 == 0 && STAT.BSILVERMINE >= 750){
			STAT.store02 = 1;
			STAT.BSILVERMINE = STAT.BSILVERMINE - 750;
			STAT.fuelsave = 0.75f;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
			UPG03.enabled = false;
		}
	}

	/// <summary>
	/// One-time item for 1000 gold that raises the sale multiplier for every ore.
	/// </summary>
	public void store4(){
		if(STAT.store03 == 0 && STAT.BGOLDMINE >= 1000){
			STAT.store03 = 1;
			STAT.BGOLDMINE = STAT.BGOLDMINE - 1000;
			// store4 and store7 both set tradesave rather than stacking it. store4 never lowers it,
			// so buying store4 after store7 keeps the bonus at 1.25.
			STAT.tradesave = Mathf.Max(STAT.tradesave, 1.1f);
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
			UPG04.enabled = false;
		}
	}

	/// <summary>
	/// One-time item for 1500 ruby; lucksave 1.25 scales every later ore reward, so a roll of 4
	/// credits 5.
	/// </summary>
	public void store5(){
		if(STAT.store04 == 0 && STAT.BRUBYMINE >= 1500){
			STAT.store04 = 1;
			STAT.BRUBYMINE = STAT.BRUBYMINE - 1500;
			STAT.lucksave = 1.25f;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
			UPG05.enabled = false;
		}
	}

	/// <summary>
	/// One-time item for 2000 sapphir that adds 250 power, which is 1.25 more energy per second.
	/// </summary>
	public void store6(){
		if(STAT.store05 == 0 && STAT.BSAPPHIRMINE >= 2000){
			STAT.store05 = 1;
			STAT.BSAPPHIRMINE = STAT.BSAPPHIRMINE - 2000;
			STAT.power = STAT.power + 250;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
			UPG06.enabled = false;
		}
	}

	/// <summary>
	/// One-time item for 2500 emerald that sets the sale multiplier to 1.25, so 10 gold then sells
	/// for 12500.
	/// </summary>
	public void store7(){
		if(STAT.store06 == 0 && STAT.BEMERALDMINE >= 2500){
			STAT.store06 = 1;
			STAT.BEMERALDMINE = STAT.BEMERALDMINE - 2500;
			STAT.tradesave = 1.25f;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
			UPG07.enabled = false;
		}
	}

	/// <summary>
	/// One-time item for 5000 copper that raises the force limit by 100 and moves the slider limits
	/// with it.
	/// </summary>
	public void store8(){
		if(STAT.store07 == 0 && STAT.BCOPPERMINE >= 5000){
			STAT.store07 = 1;
			STAT.BCOPPERMINE = STAT.BCOPPERMINE - 5000;
			STAT.mforcemax = STAT.mforcemax + 100;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
			sliderforce.maxValue = STAT.mforcemax;
			sliderspeed.maxValue = STAT.mspeedmax;
			UPG08.enabled = false;
		}
	}

	/// <summary>
	/// One-time item for 7500 iron that raises the speed limit by 100 and moves the slider limits
	/// with it.
	/// </summary>
	public void store9(){
		if(STAT.store08 == 0 && STAT.BIRONMINE >= 7500){
			STAT.store08 = 1;
			STAT.BIRONMINE = STAT.BIRONMINE - 7500;
			STAT.mspeedmax = STAT.mspeedmax + 100;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
			sliderforce.maxValue = STAT.mforcemax;
			sliderspeed.maxValue = STAT.mspeedmax;
			UPG09.enabled = false;
		}
	}

	/// <summary>
	/// One-time item for 10000 diamond; superboost 2 doubles every boostbutton click and the
	/// per-click figure shown in OnGUI.
	/// </summary>
	public void store10(){
		if(STAT.store10 == 0 && STAT.BDIAMONDMINE >= 10000){
			STAT.store10 = 1;
			STAT.BDIAMONDMINE = STAT.BDIAMONDMINE - 10000;
			STAT.superboost = 2;
			GetComponent<AudioSource>().PlayOneShot(sound02,1);
			UPG10.enabled = false;
		}
	}

	/// <summary>
	/// Started from Update after each finished block. The autosave flag is read only once, before
	/// the wait, so a coroutine already waiting still writes even if autosave is switched off
	/// during its 60 seconds. Depth, layer rolls and the current block are not among the keys
	/// written.
	/// </summary>
	public IEnumerator AUTOSAVE(){
		if(STAT.autosave == 1){
			// The write happens one minute after the block, so it saves the values current at that
			// moment rather than those at the time of the block.
			yield return new WaitForSeconds(60);
			
			// Whole-number counters are written with SetInt and every amount, price and multiplier
			// with SetFloat; each key must be read back with the matching getter and type.
			PlayerPrefs.SetInt("luck",STAT.luck);
			PlayerPrefs.SetInt("score",STAT.score);
			PlayerPrefs.SetInt("click",STAT.totalclick);
			PlayerPrefs.SetInt("mine",STAT.totalmine);
			PlayerPrefs.SetInt("up",STAT.totalup);
			PlayerPrefs.SetInt("move",STAT.totalmove);
			
			PlayerPrefs.SetFloat("cash",STAT.cash);
			PlayerPrefs.SetFloat("speedmax",STAT.mspeedmax);
			PlayerPrefs.SetFloat("forcemax",STAT.mforcemax);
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
			
			// Energy and the store multipliers are saved along with the stocks, so fuelsave,
			// lucksave, superboost and tradesave keep their bought values after a reload.
			PlayerPrefs.SetFloat("fuel",STAT.fuel);
			PlayerPrefs.SetFloat("fuelmax",STAT.fuelmax);
			PlayerPrefs.SetFloat("fuelsave",STAT.fuelsave);
			PlayerPrefs.SetFloat("lucksave",STAT.lucksave);
			PlayerPrefs.SetFloat("solarsave",STAT.solarsave);
			
			PlayerPrefs.SetFloat("power",STAT.power);
			PlayerPrefs.SetFloat("pricepower",STAT.pricepower);
			
			PlayerPrefs.SetFloat("superboost",STAT.superboost);
			PlayerPrefs.SetFloat("tradesave",STAT.tradesave);
			
			// STAT2 values are saved under the same names with a "p" suffix, the keys that MENU's
			// loadgame reads back.
			PlayerPrefs.SetInt("luckp",STAT2.luckp);
			PlayerPrefs.SetInt("scorep",STAT2.scorep);
			PlayerPrefs.SetInt("clickp",STAT2.totalclickp);
			PlayerPrefs.SetInt("minep",STAT2.totalminep);
			PlayerPrefs.SetInt("upp",STAT2.totalupp);
			PlayerPrefs.SetInt("movep",STAT2.totalmovep);
			
			PlayerPrefs.SetFloat("cashp",STAT2.cashp);
			PlayerPrefs.SetFloat("speedmaxp",STAT2.mspeedmaxp);
			PlayerPrefs.SetFloat("forcemaxp",STAT2.mforcemaxp);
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
	
	}

 }
