/*
 * Holds process-wide game state as public static fields with starting values. There are no
 * instance members, so attaching the component to an object adds nothing and all access goes
 * through the class name. Static fields keep their values across scene loads and are reset only
 * when the program's domain reloads. In the shown code the ROTATESHAFT scripts read MININGON and
 * mspeed, and the sound manager reads and sets MOTORSOUND.
 */
using UnityEngine;

public class STAT : MonoBehaviour
{
    public static float cash = 10000.0f;
    public static float hard = 200.0f;
    public static float fuel = 100.0f;
    public static float fuelmax = 100.0f;
    public static float fuelsave = 1.0f;
    public static float tradesave = 1.0f;
    public static float lucksave = 1.0f;
    public static float solarsave = 1.0f;
    public static int autosave = 1;
    public static int store01 = 0;
    public static int store02 = 0;
    public static int store03 = 0;
    public static int store04 = 0;
    public static int store05 = 0;
    public static int store06 = 0;
    public static int store07 = 0;
    public static int store08 = 0;
    public static int store09 = 0;
    public static int store10 = 0;
    public static int saveonce = 0;
    public static float mblock = 1.0f;
    public static float boost = 1.0f;
    public static float superboost = 1.0f;
    public static int luck = 100;
    public static float power = 1.0f;
    public static float pricepower = 100.0f;
    public static float pricespeed = 100.0f;
    public static float priceforce = 200.0f;
    public static float pricemove = 10.0f;
    public static float pricebit = 2500.0f;
    public static float priceboost = 100.0f;
    public static float priceluck = 2500.0f;
    public static int ROCK = 1;
    public static float mspeedmax = 10.0f;
    public static float mforcemax = 10.0f;
    public static float mbit = 1.0f;
    public static int score = 0;
    public static string miningtext;
    public static float damage = 0.0f;
    public static int totalclick = 0;
    public static int totalmine = 0;
    public static int totalup = 0;
    public static int totalmove = 0;
    public static int LANG = 0;
    /// <summary>
    /// SOUNDMANAGER.MOTORSOUNDON starts the looping motor clip only while this is 0 and then sets
    /// it to 1, so later calls do nothing until some code puts it back to 0.
    /// </summary>
    public static int MOTORSOUND = 0;
    /// <summary>
    /// The shafts turn only while this equals exactly 1; any other value, not just 0, stops them
    /// where they are.
    /// </summary>
    public static int MININGON = 0;
    public static float LAYER = 0;
    /// <summary>
    /// ROCKCHOOSER-style shafts read this as degrees per second: ROTATESHAFT uses it as is and
    /// ROTATESHAFT1 doubles it. With mspeed = 30 and a 60 fps frame of about 0.0167 s, the first
    /// turns 0.5 degrees per frame about the down axis and the second turns 1 degree per frame
    /// about the up axis. The starting value 0 keeps both still even while MININGON is 1.
    /// </summary>
    public static float mspeed = 0;
    public static float mforce = 0;
    public static float mtime = 0;
    public static float mdeep = 0;
    public static float BDIRTMINE = 0;
    public static float BROCKMINE = 0;
    public static float BCOALMINE = 0;
    public static float BCOPPERMINE = 0;
    public static float BIRONMINE = 0;
    public static float BSILVERMINE = 0;
    public static float BOBSIDIANMINE = 0;
    public static float BGOLDMINE = 0;
    public static float BOPALMINE = 0;
    public static float BQUARTZMINE = 0;
    public static float BAGATEMINE = 0;
    public static float BSAPPHIRMINE = 0;
    public static float BRUBYMINE = 0;
    public static float BEMERALDMINE = 0;
    public static float BDIAMONDMINE = 0;

    /// <summary>
    /// Starting values for the fifteen ...DIFF fields, paired by material name with the ...MINE
    /// fields above. Most step up by alternating factors of five and two, as in 10000, 50000,
    /// 100000.
    /// </summary>
    public static float BDIRTDIFF = 10000.0f;
    public static float BROCKDIFF = 50000.0f;
    public static float BCOALDIFF = 100000.0f;
    public static float BCOPPERDIFF = 500000.0f;
    public static float BIRONDIFF = 1000000.0f;
    public static float BSILVERDIFF = 5000000.0f;
    public static float BOBSIDIANDIFF = 10000000.0f;
    public static float BGOLDDIFF = 50000000.0f;
    public static float BOPALDIFF = 100000000.0f;
    public static float BQUARTZDIFF = 500000000.0f;
    public static float BAGATEDIFF = 1000000000.0f;
    public static float BSAPPHIRDIFF = 5000000000.0f;
    public static float BRUBYDIFF = 10000000000.0f;
    public static float BEMERALDDIFF = 5000000000.0f;
    public static float BDIAMONDDIFF = 100000000000.0f;
    public static int layer1type = 0;
    public static int layer2type = 0;
    public static int layer3type = 0;
    public static int layer4type = 0;
    public static int layer5type = 0;
    public static int layer6type = 0;
    public static int layer7type = 0;
    public static int layer8type = 0;
    public static int layer9type = 0;
    public static int layer10type = 0;
    public static int layer11type = 0;
    public static int layer12type = 0;
    public static int layer13type = 0;
    public static int layer14type = 0;
    public static int layer15type = 0;
}
