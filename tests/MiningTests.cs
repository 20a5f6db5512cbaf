/*
 * Each test loads SC-1 or SC-2 and reaches that scene's fields through one Mode indexer, so the
 * same names cover both modes. The tests drive the screen with clicks, sliders, toggles and
 * frames, then read the fields, labels, buttons and PlayerPrefs. Frames run at a fixed default
 * step unless a second number gives another one. Autosave and back-to-menu tests rely on static
 * state and PlayerPrefs outliving a scene change or a restart.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// What the mining screen does, in earth (SC-1) and planet (SC-2) mode.
public class MiningTests : PlayerTest
{
    /// <summary>
    /// The opened mode's view of STAT or STAT2, so both scenes use the same field names.
    /// </summary>
    Mode game;

    /// <summary>
    /// Loads the scene, then builds the Mode from the scene name; calling it again starts a fresh
    /// dig.
    /// </summary>
    void Open(string scene)
    {
        Run("load " + scene);
        game = new Mode(scene);
    }

    /// <summary>
    /// The object that carries the screen's audio source, which differs between earth and planet.
    /// </summary>
    string Screen
    {
        get { return player.scene == "SC-1" ? "MINIGSCRIPT" : "MINIGSCRIPT2"; }
    }

    [Theory]
    [InlineData("SC-1")]
    [InlineData("SC-2")]
    public void DrillDigsAndPaysForAFinishedBlock(string scene)
    {
        Open(scene);
        Run("click startbutton");
        Assert.Equal(1, game["MININGON"]);
        // Half a block is left, so the first frame finishes it.
        game["mblock"] = 0.5f;
        Run("frames 1");

        // The count in the finish text must equal the stock just added; either word is accepted.
        var found = Regex.Match(Get<TextMesh>("blockfinish").text, @"^Found (\d+) (dirt|dust)$");
        Assert.True(found.Success);
        Assert.Equal(float.Parse(found.Groups[1].Value), game["BDIRTMINE"]);
        Assert.InRange(game["BDIRTMINE"], 1, 99);
        Assert.Equal(0.1f, game["LAYER"]);
        Assert.Equal(game["BDIRTDIFF"], game["mblock"]);
        Assert.Equal("DIG: 25 b/Sec", Text("txS5"));
        Assert.True(game["fuel"] < 100);
        Run("frames 10");
        // At 25 blocks per second, ten default frames take 5 off the new block, so each default
        // frame is 0.02 s; ten frames of 0.01 s take 2.5 more, 7.5 in all.
        Assert.Equal(game["BDIRTDIFF"] - 5, game["mblock"], 3);
        Run("frames 10 0.01");
        Assert.Equal(game["BDIRTDIFF"] - 7.5f, game["mblock"], 3);
        if (scene == "SC-2")
        {
            Assert.True(STAT2.oxygenp < 200);
        }
    }

    [Theory]
    [InlineData("SC-1")]
    [InlineData("SC-2")]
    public void LayersStepDownAndWrapPastTenWithABonus(string scene)
    {
        Open(scene);
        // An mblock of 0 finishes a block in one frame, which moves LAYER from 0.9 to 1;
        // layer2type 3 gives rock 3 and a block of BCOALDIFF.
        game["LAYER"] = 0.9f;
        game["layer2type"] = 3;
        game["mblock"] = 0;
        Run("frames 1");
        Assert.Equal(1, game["LAYER"]);
        Assert.Equal(3, game["ROCK"]);
        Assert.Equal(game["BCOALDIFF"], game["mblock"]);

        game["LAYER"] = 9.9f;
        game["mblock"] = 0;
        game["score"] = 0;
        // From 9.9 the layer wraps to 0 with rock 1 and a dirt-sized block, and the score goes
        // from 0 to 1100.
        Run("frames 2");
        Assert.Equal(0, game["LAYER"]);
        Assert.Equal(1, game["ROCK"]);
        Assert.Equal(game["BDIRTDIFF"], game["mblock"]);
        Assert.Equal(1100, game["score"]);

        // Every block of a dig, on every roll of its layers, is a new block to dig.
        for (var dig = 0; dig < 50; dig++)
        {
            Open(scene);
            for (var block = 0; block < 100; block++)
            {
                game["mblock"] = 0;
                Run("frames 1");
                Assert.True(game["mblock"] > 0);
            }
        }
    }

    [Theory]
    [InlineData("SC-1")]
    [InlineData("SC-2")]
    public void EnergyRefillsWhileStoppedAndRunningOutStops(string scene)
    {
        Open(scene);
        game["fuel"] = 50;
        game["power"] = 10;
        // While stopped, one frame of one second with power 10 adds 0.05 fuel, so 50 becomes
        // 50.05.
        Run("frames 1 1");
        Assert.Equal(50.05f, game["fuel"], 3);

        game["power"] = 1;
        Run("click startbutton");
        // There is less fuel than one frame uses, so the drill stops, fuel ends at exactly 0 and
        // the button reads START again.
        game["fuel"] = 0.0001f;
        Run("frames 1");
        Assert.Equal(0, game["MININGON"]);
        Assert.Equal(0, game["fuel"]);
        Assert.Equal("START", Text("txtbuttonstart"));
    }

    [Fact]
    public void RunningOutOfOxygenStopsThePlanetDrill()
    {
        Open("SC-2");
        Run("click startbutton");
        // Oxygen runs out while fuel is left, so only the oxygen can have stopped the drill.
        STAT2.oxygenp = 0.0001f;
        Run("frames 1");
        Assert.Equal(0, STAT2.MININGONp);
        Assert.Equal(0, STAT2.oxygenp);
        Assert.True(STAT2.fuelp > 0);
    }

    [Theory]
    [InlineData("SC-1")]
    [InlineData("SC-2")]
    public void SlidersSetSpeedAndForceAndZeroStops(string scene)
    {
        Open(scene);
        Run("click startbutton", "slide sliderspeed 5", "slide sliderforce 4");
        Assert.Equal(5, game["mspeed"]);
        Assert.Equal(4, game["mforce"]);
        // Max sets speed to 10 and moves the force slider to 10 too; a force of 0 then stops
        // mining.
        Run("click maxbutton");
        Assert.Equal(10, game["mspeed"]);
        Assert.Equal(10, Get<Slider>("sliderforce").value);
        Run("slide sliderforce 0");
        Assert.Equal(0, game["MININGON"]);
    }

    [Theory]
    [InlineData("SC-1")]
    [InlineData("SC-2")]
    public void BoostKnocksOffTheBlockOnlyWhileMining(string scene)
    {
        Open(scene);
        game["boost"] = 2;
        game["superboost"] = 2;
        Run("click startbutton", "frames 1");
        var block = game["mblock"];
        Run("click boostbutton");
        // While mining, a boost takes 0.5 × 50 × boost × superboost = 0.5 × 50 × 2 × 2 = 100 off
        // the block and counts one click.
        Assert.Equal(block - 0.5f * 50 * 2 * 2, game["mblock"]);
        Assert.Equal(1, game["totalclick"]);

        // The second start click stops the drill, so this boost must leave the block at block −
        // 100.
        Run("click startbutton", "click boostbutton");
        Assert.Equal(block - 100, game["mblock"]);
    }

    [Theory]
    [InlineData("SC-1")]
    [InlineData("SC-2")]
    public void MovePaysAndStartsAgainFromTheTop(string scene)
    {
        Open(scene);
        var price = game["pricemove"];
        // Cash is the move price plus 5, so a paid move leaves exactly 5. The price rises 1.1
        // times and is then out of reach, so the second click changes nothing.
        game["cash"] = price + 5;
        Run("click startbutton");
        game["LAYER"] = 3.4f;
        game["ROCK"] = 6;
        Run("click movebutton");
        Assert.Equal(5, game["cash"]);
        Assert.Equal(price * 1.1f, game["pricemove"]);
        Assert.Equal(0, game["MININGON"]);
        Assert.Equal(0, game["LAYER"]);
        Assert.Equal(1, game["ROCK"]);
        Assert.Equal(game["BDIRTDIFF"], game["mblock"]);

        game["LAYER"] = 3.4f;
        Run("click movebutton");
        Assert.Equal(5, game["cash"]);
        Assert.Equal(3.4f, game["LAYER"]);
    }

    [Theory]
    [InlineData("SC-1", 2, 5)]
    [InlineData("SC-2", 5, 10)]
    public void SellingTurnsStockIntoCash(string scene, float dirtPrice, float rockPrice)
    {
        Open(scene);
        // Sale prices are scaled by tradesave: in SC-1, 10 dirt at 2 each × 1.5 adds 30.
        game["tradesave"] = 1.5f;
        game["BDIRTMINE"] = 10;
        var cash = game["cash"];
        Run("click selldirt");
        Assert.Equal(cash + 10 * dirtPrice * 1.5f, game["cash"]);
        Assert.Equal(0, game["BDIRTMINE"]);

        cash = game["cash"];
        game["BDIRTMINE"] = 0.5f;
        game["BROCKMINE"] = 4;
        game["BCOALMINE"] = 3;
        // Half a unit of dirt stays unsold. With tg3 off, sellall leaves the coal and sells only
        // the rock, 4 × rockPrice × 1.5.
        Run("click selldirt", "toggle tg3 off", "click sellall");
        Assert.Equal(0.5f, game["BDIRTMINE"]);
        Assert.Equal(3, game["BCOALMINE"]);
        Assert.Equal(0, game["BROCKMINE"]);
        Assert.Equal(cash + 4 * rockPrice * 1.5f, game["cash"]);
    }

    [Theory]
    [InlineData("SC-1")]
    [InlineData("SC-2")]
    public void UpgradesNeedTheCashAndRaiseThePrice(string scene)
    {
        Open(scene);
        var upgrades = new[]
        {
            ("upboost", "boost", "priceboost"), ("upspeed", "mspeedmax", "pricespeed"), ("upforce", "mforcemax", "priceforce"),
            ("uplevel", "mbit", "pricebit"), ("upluck", "luck", "priceluck"), ("upenergy", "power", "pricepower"),
        };
        // Each upgrade is bought once and then ten at a time with exactly the needed cash. Then it
        // is tried again one coin short, which must leave the cash untouched.
        foreach (var (handler, value, price) in upgrades)
        {
            foreach (var times in new[] { 1, 10 })
            {
                var name = handler + (times == 10 ? "10" : "");
                var (before, cost) = (game[value], game[price]);
                game["cash"] = cost * times;
                Run("click " + name);
                Assert.Equal(0, game["cash"]);
                Assert.Equal(before + times * (value == "boost" ? 0.02f : 1), game[value], 3);
                // One purchase raises the price by 2% and ten raise it by 20%, compared to two
                // decimals.
                Assert.Equal(cost * (times == 10 ? 1.2f : 1.02f), game[price], 2);

                game["cash"] = game[price] * times - 1;
                Run("click " + name);
                Assert.Equal(game[price] * times - 1, game["cash"]);
            }
        }
        // Six upgrades bought 1 + 10 times each make 66.
        Assert.Equal(66, game["totalup"]);
    }

    [Theory]
    [InlineData("SC-1")]
    [InlineData("SC-2")]
    public void StoreItemsAreBoughtOnceAndStayDisabled(string scene)
    {
        Open(scene);
        game["BDIRTMINE"] = 100;
        game["fuel"] = 50;
        // store1 turns 100 dirt into 10 fuel, so 50 becomes 60.
        Run("click store1");
        Assert.Equal(0, game["BDIRTMINE"]);
        Assert.Equal(60, game["fuel"]);

        var items = new[]
        {
            ("store2", "store01", "BCOALMINE", 500, "fuelmax", "UPG02"), ("store3", "store02", "BSILVERMINE", 750, "fuelsave", "UPG03"),
            ("store4", "store03", "BGOLDMINE", 1000, "tradesave", "UPG04"), ("store5", "store04", "BRUBYMINE", 1500, "lucksave", "UPG05"),
            ("store6", "store05", "BSAPPHIRMINE", 2000, "power", "UPG06"), ("store7", "store06", "BEMERALDMINE", 2500, "tradesave", "UPG07"),
            ("store8", "store07", "BCOPPERMINE", 5000, "mforcemax", "UPG08"), ("store9", "store08", "BIRONMINE", 7500, "mspeedmax", "UPG09"),
            ("store10", "store10", "BDIAMONDMINE", 10000, "superboost", "UPG10"),
        };
        // Each item uses up its cost in one material, sets its flag, changes its effect and
        // disables its button. A second click with the same stock takes nothing.
        foreach (var (handler, flag, material, cost, effect, button) in items)
        {
            var before = game[effect];
            game[material] = cost;
            Run("click " + handler);
            Assert.Equal(1, game[flag]);
            Assert.Equal(0, game[material]);
            Assert.NotEqual(before, game[effect]);
            Assert.False(Get<Button>(button).enabled);

            game[material] = cost;
            Run("click " + handler);
            Assert.Equal(cost, game[material]);
        }

        // The disabled buttons are still disabled after the scene reloads.
        Run("load " + scene);
        Assert.All(items, item => Assert.False(Get<Button>(item.Item6).enabled));

        if (scene == "SC-2")
        {
            STAT2.cashp = 100;
            STAT2.oxygenp = 150;
            // On the planet, 100 cash buys 10 oxygen.
            Run("click storeoxy");
            Assert.Equal(0, STAT2.cashp);
            Assert.Equal(160, STAT2.oxygenp);
        }
    }

    [Theory]
    [InlineData("SC-1")]
    [InlineData("SC-2")]
    public void PanelsSwitchAndLabelsShowTheState(string scene)
    {
        Open(scene);
        string Panels() => string.Join(" ", new[] { "cv2", "cv3", "cv4" }.Select(panel => Get<Canvas>(panel).enabled ? "on" : "off"));
        game["score"] = 1234;
        game["luck"] = 7;
        // One frame lets the screen write its labels before they are read.
        Run("frames 1");
        Assert.Equal("on off off", Panels());
        Assert.Equal("Rock: 0", Text("tx2"));
        Run("click bonusmenu");
        Assert.Equal("off on off", Panels());
        Assert.Equal("+ BOOST " + game["priceboost"] + " c", Text("txU1"));
        Run("click storemenu");
        Assert.Equal("off off on", Panels());
        Run("click trademenu");
        Assert.Equal("on off off", Panels());

        Assert.Equal("BLOCK: " + game["mblock"] + "/" + game["BDIRTDIFF"], Text("txS1"));
        Assert.Matches("^MINING: D(irt|ust)$", Text("txS2"));
        Assert.Equal("LUCK: 7", Text("txS3"));
        Assert.Equal("SCORE: 1234", Text("txS10"));
        Assert.Equal(Mathf.Round(game["cash"]) + " C", Text("txtcash"));
        Assert.Equal("SPEED: 0 / 10", Text("txtspeed"));
        Assert.Equal("ENERGY: 100 / 100", Text("txtenergy"));
        Assert.Equal("TOTAL BLOCK: 0", Text("txS12"));
    }

    [Theory]
    [InlineData("SC-1")]
    [InlineData("SC-2")]
    public void AutosaveSavesBothModesAMinuteAfterABlock(string scene)
    {
        Open(scene);
        game["mblock"] = 0;
        Run("frames 1");
        SetStocks();
        // 2900 default frames are 58 s, under a minute, so nothing is saved yet. 200 more frames
        // reach 62 s, and the save made then holds the stocks of both modes across a restart.
        Run("frames 2900");
        Assert.False(PlayerPrefs.HasKey("level"));
        Run("frames 200");
        Assert.True(PlayerPrefs.HasKey("level"));

        Restart();
        Run("load MENU", "click LOADGAME");
        AssertStocksBack();
    }

    [Theory]
    [InlineData("SC-1")]
    [InlineData("SC-2")]
    public void AutosaveOffInTheMenuSavesNothing(string scene)
    {
        Open(scene);
        // Autosave is set to 0 in STAT and turns saving off in both scenes, so even 3100 frames,
        // 62 s, after a finished block save nothing.
        STAT.autosave = 0;
        game["mblock"] = 0;
        Run("frames 3100");
        Assert.False(PlayerPrefs.HasKey("level"));
    }

    [Theory]
    [InlineData("SC-1")]
    [InlineData("SC-2")]
    public void BackToTheMenuKeepsTheState(string scene)
    {
        Open(scene);
        game["cash"] = 777;
        // Fetched before leaving, because the click sound plays on the mining screen's source.
        var audio = Get<AudioSource>(Screen);
        Run("click clickmenu");
        Assert.Equal("MENU", player.scene);
        // Cash is held in static state, so it is still 777 in the menu.
        Assert.Equal(777, game["cash"]);
        Assert.Equal("sound02", audio.oneShots.Single().name);
    }
}
