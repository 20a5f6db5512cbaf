/*
 * Drives the menu scene through the shared player harness. It checks that the panels open one at a
 * time and that mode buttons change scene with a click sound. It also checks that sound, autosave,
 * save, load and reset act on STAT, STAT2 and PlayerPrefs. A restart keeps the PlayerPrefs file,
 * so the save test can show what survives.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : PlayerTest
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test begins on a fresh menu after the
    /// base constructor has reset the state.
    /// </summary>
    public MenuTests()
    {
        Run("load MENU");
    }

    /// <summary>
    /// Reads the save, load and reset panels in that order as "on" or "off", so one string checks
    /// all three.
    /// </summary>
    string Panels()
    {
        return string.Join(" ", new[] { "panelsave", "panelload", "panelreset" }.Select(panel => Get<Canvas>(panel).enabled ? "on" : "off"));
    }

    [Fact]
    public void PanelsShowOneAtATime()
    {
        Assert.Equal("off off off", Panels());
        Run("click savegamepanel");
        Assert.Equal("on off off", Panels());
        Run("click loadgamepanel");
        Assert.Equal("off on off", Panels());
        Run("click resetgamepanel");
        Assert.Equal("off off on", Panels());
        Run("click closepanel");
        Assert.Equal("off off off", Panels());
    }

    [Theory]
    [InlineData("STARTGAME", "SC-1")]
    [InlineData("STARTGAME2", "SC-2")]
    [InlineData("LOADTUTORIAL", "TUTORIAL")]
    public void ModeButtonLoadsItsSceneWithTheClick(string button, string scene)
    {
        // Fetched before the click changes the scene, because the single "button" one-shot is
        // expected on the menu's source.
        var audio = Get<AudioSource>("MENU");
        Run("click " + button);
        Assert.Equal(scene, player.scene);
        Assert.Equal("button", audio.oneShots.Single().name);
    }

    [Fact]
    public void SoundSwitchesTheListenerVolume()
    {
        Run("click SOUNDOFF");
        Assert.Equal(0, AudioListener.volume);
        Run("click SOUNDON");
        Assert.Equal(1, AudioListener.volume);
    }

    [Fact]
    public void AutosaveSwitchFlipsFlagAndText()
    {
        Run("click AUTOSAVE");
        Assert.Equal(0, STAT.autosave);
        Assert.Equal("AUTOSAVE IS OFF", Text("txtautosave"));
        Run("click AUTOSAVE");
        Assert.Equal(1, STAT.autosave);
        Assert.Equal("AUTOSAVE IS ON", Text("txtautosave"));
    }

    [Fact]
    public void SaveOutlivesARestart()
    {
        // Nonzero values from both modes, plus every stock from SetStocks, can only match after
        // the restart if the load reads them back from the save.
        STAT.cash = 123;
        STAT2.store05p = 1;
        SetStocks();
        Run("click savegamepanel", "click SAVEGAME");
        Assert.False(Get<Canvas>("panelsave").enabled);

        Restart();
        Run("load MENU", "click LOADGAME");
        Assert.Equal(123, STAT.cash);
        Assert.Equal(1, STAT2.store05p);
        AssertStocksBack();
    }

    [Fact]
    public void LoadDoesNothingWithoutASaveAndReadsBackBothModes()
    {
        STAT.cash = 5;
        // No save exists yet, so the load leaves cash at 5 and plays no click.
        Run("click LOADGAME");
        Assert.Equal(5, STAT.cash);
        Assert.Empty(Get<AudioSource>("MENU").oneShots);

        // The save is made while cash is 5 and cashp still holds its starting value, so the load
        // below restores 5 and 50000 instead of 6 and 7.
        Run("click SAVEGAME");
        STAT.cash = 6;
        STAT2.cashp = 7;
        Run("click loadgamepanel", "click LOADGAME");
        Assert.Equal(5, STAT.cash);
        Assert.Equal(50000, STAT2.cashp);
        Assert.False(Get<Canvas>("panelload").enabled);
    }

    [Fact]
    public void ResetPutsBothModesBackAndSaves()
    {
        STAT.cash = 1;
        STAT.store03 = 1;
        STAT.LAYER = 4.2f;
        STAT2.cashp = 1;
        STAT2.oxygenp = 3;
        STAT2.BGOLDMINEp = 9;
        Run("click resetgamepanel", "click RESETGAME");
        Assert.Equal(10000, STAT.cash);
        Assert.Equal(0, STAT.store03);
        Assert.Equal(0, STAT.LAYER);
        Assert.Equal(50000, STAT2.cashp);
        Assert.Equal(200, STAT2.oxygenp);
        Assert.Equal(0, STAT2.BGOLDMINEp);
        Assert.False(Get<Canvas>("panelreset").enabled);
        // The reset is also written to PlayerPrefs, as the stored cash of 10000 shows.
        Assert.Equal(10000, PlayerPrefs.GetFloat("cash"));
    }
}
