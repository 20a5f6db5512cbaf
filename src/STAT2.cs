/*
 * Keeps a second, separate set of static game state, mostly the STAT fields with a p suffix, which
 * are read by ROCKCHOOSERp, ROTATESHAFTp, ROTATESHAFT1p and minerthrusteron. Its starting values
 * differ from STAT's: cash, every price field and every ...DIFF value are larger, and oxygenp and
 * oxygenmaxp exist only here. Fields without the suffix, such as autosave, saveonce, LANG and
 * MOTORSOUND, share names with STAT fields but are distinct statics, so setting STAT.MOTORSOUND
 * leaves STAT2.MOTORSOUND unchanged.
 */
using UnityEngine;

public class STAT2 : MonoBehaviour
{
    public static float cashp = 50000.0f;
    public static float oxygenp = 200.0f;
    public static float oxygenmaxp = 200.0f;
    public static float hardp = 200.0f;

    public static float fuelp = 100.0f;
    public static float fuelmaxp = 100.0f;
    public static float fuelsavep = 1.0f;
    public static float tradesavep = 1.0f;
    public static float lucksavep = 1.0f;
    public static float solarsavep = 1.0f;
    public static int autosave = 1;
    /// <summary>
    /// store01p to store10p drive ROCKCHOOSERp: a 0 at Start hides the matching UPG object, and a 1
    /// in any frame shows it. All start at 0, so every upgrade begins hidden.
    /// </summary>
    public static int store01p = 0;
    public static int store02p = 0;
    public static int store03p = 0;
    public static int store04p = 0;
    public static int store05p = 0;
    public static int store06p = 0;
    public static int store07p = 0;
    public static int store08p = 0;
    public static int store09p = 0;
    public static int store10p = 0;
    public static int saveonce = 0;
    public static float mblockp = 1.0f;
    public static float boostp = 1.0f;
    public static float superboostp = 1.0f;
    public static int luckp = 100;
    public static float powerp = 1.0f;
    public static float pricepowerp = 500.0f;
    public static float pricespeedp = 250.0f;
    public static float priceforcep = 500.0f;
    public static float pricemovep = 50.0f;
    public static float pricebitp = 5000.0f;
    public static float priceboostp = 500.0f;
    public static float priceluckp = 5000.0f;
    /// <summary>
    /// Selects which of ROCKCHOOSERp's fifteen rocks is drawn. Only 1 to 15 select a rock, and the
    /// default 1 shows ROCK1.
    /// </summary>
    public static int ROCKp = 1;
    public static float mspeedmaxp = 10.0f;
    public static float mforcemaxp = 10.0f;
    public static float mbitp = 1.0f;
    public static int scorep = 0;
    public static string miningtextp;
    public static float damagep = 0.0f;
    public static int totalclickp = 0;
    public static int totalminep = 0;
    public static int totalupp = 0;
    public static int totalmovep = 0;
    public static int LANG = 0;
    public static int MOTORSOUND = 0;
    /// <summary>
    /// Exactly 1 spins the p shafts and activates minerthrusteron's thrusters, and exactly 0
    /// deactivates the thrusters. Any other value stops the shafts but leaves the thrusters as they
    /// were.
    /// </summary>
    public static int MININGONp = 0;
    public static float LAYERp = 0;
    /// <summary>
    /// Shaft speed in degrees per second, doubled by ROTATESHAFT1p. At 0 the shafts stay still even
    /// while MININGONp is 1.
    /// </summary>
    public static float mspeedp = 0;
    public static float mforcep = 0;
    public static float mtimep = 0;
    public static float mdeepp = 0;
    public static float BDIRTMINEp = 0;
    public static float BROCKMINEp = 0;
    public static float BCOALMINEp = 0;
    public static float BCOPPERMINEp = 0;
    public static float BIRONMINEp = 0;
    public static float BSILVERMINEp = 0;
    public static float BOBSIDIANMINEp = 0;
    public static float BGOLDMINEp = 0;
    public static float BOPALMINEp = 0;
    public static float BQUARTZMINEp = 0;
    public static float BAGATEMINEp = 0;
    public static float BSAPPHIRMINEp = 0;
    public static float BRUBYMINEp = 0;
    public static float BEMERALDMINEp = 0;
    public static float BDIAMONDMINEp = 0;

    /// <summary>
    /// Each ...DIFFp default is ten times its STAT counterpart; for example, this one is 100000
    /// against 10000 for BDIRTDIFF.
    /// </summary>
    public static float BDIRTDIFFp = 100000.0f;
    public static float BROCKDIFFp = 500000.0f;
    public static float BCOALDIFFp = 1000000.0f;
    public static float BCOPPERDIFFp = 5000000.0f;
    public static float BIRONDIFFp = 10000000.0f;
    public static float BSILVERDIFFp = 50000000.0f;
    public static float BOBSIDIANDIFFp = 100000000.0f;
    public static float BGOLDDIFFp = 500000000.0f;
    public static float BOPALDIFFp = 1000000000.0f;
    public static float BQUARTZDIFFp = 5000000000.0f;
    public static float BAGATEDIFFp = 10000000000.0f;
    public static float BSAPPHIRDIFFp = 50000000000.0f;
    public static float BRUBYDIFFp = 100000000000.0f;
    public static float BEMERALDDIFFp = 50000000000.0f;
    public static float BDIAMONDDIFFp = 1000000000000.0f;
    public static int layer1typep = 0;
    public static int layer2typep = 0;
    public static int layer3typep = 0;
    public static int layer4typep = 0;
    public static int layer5typep = 0;
    public static int layer6typep = 0;
    public static int layer7typep = 0;
    public static int layer8typep = 0;
    public static int layer9typep = 0;
    public static int layer10typep = 0;
    public static int layer11typep = 0;
    public static int layer12typep = 0;
    public static int layer13typep = 0;
    public static int layer14typep = 0;
    public static int layer15typep = 0;
}
