using System;
using System.Globalization;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts keep their state in static fields and PlayerPrefs, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts as the program does: STAT and STAT2 at their starting values, PlayerPrefs in a
// new temporary file, no input held, full sound and no script handed to the page.
public abstract class PlayerTest
{
    // STAT and STAT2 as the program starts with them, taken before any test changes them.
    static readonly Dictionary<FieldInfo, object> Start = typeof(STAT).GetFields(BindingFlags.Public | BindingFlags.Static).Concat(typeof(STAT2).GetFields(BindingFlags.Public | BindingFlags.Static))
        .ToDictionary(field => field, field => field.GetValue(null));

    // Static, so that the next test ends it as it ends a restarted one.
    protected static Player player;

    protected PlayerTest()
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.GetTempFileName());
        Input.keysHeld.Clear();
        Input.axes.Clear();
        AudioListener.volume = 1;
        Application.pageScript = null;
        Restart();
    }

    // A new start of the program, with the same PlayerPrefs file. The old one's objects go, and
    // their coroutines with them.
    protected void Restart()
    {
        player?.Load("none");
        foreach (var field in Start)
        {
            field.Key.SetValue(null, field.Value);
        }
        player = new Player();
    }

    protected void Run(params string[] commands)
    {
        foreach (var command in commands)
        {
            Assert.Equal("", player.Run(command).Replace("scene " + player.scene + "\n", ""));
        }
    }

    protected T Get<T>(string objectName)
    {
        return player.Find(objectName).GetComponent<T>();
    }

    protected string Text(string objectName)
    {
        return Get<Text>(objectName).text;
    }

    static readonly string[] Stocks = { "DIRT", "ROCK", "COAL", "COPPER", "IRON", "SILVER", "OBSIDIAN", "GOLD", "OPAL", "QUARTZ", "AGATE", "SAPPHIR", "RUBY", "EMERALD", "DIAMOND" };

    // Every stock of both modes comes back under the key it was saved with.
    protected void SetStocks()
    {
        for (var i = 0; i < Stocks.Length; i++)
        {
            typeof(STAT).GetField("B" + Stocks[i] + "MINE").SetValue(null, i + 1f);
            typeof(STAT2).GetField("B" + Stocks[i] + "MINEp").SetValue(null, i + 101f);
        }
    }

    protected void AssertStocksBack()
    {
        for (var i = 0; i < Stocks.Length; i++)
        {
            Assert.Equal(i + 1f, typeof(STAT).GetField("B" + Stocks[i] + "MINE").GetValue(null));
            Assert.Equal(i + 101f, typeof(STAT2).GetField("B" + Stocks[i] + "MINEp").GetValue(null));
        }
    }

    // The state of one mining screen: STAT for earth (SC-1), STAT2 for planet (SC-2), whose fields
    // take a "p" where they have one.
    protected class Mode
    {
        readonly Type stat;
        readonly string suffix;

        public Mode(string scene)
        {
            stat = scene == "SC-1" ? typeof(STAT) : typeof(STAT2);
            suffix = scene == "SC-1" ? "" : "p";
        }

        public float this[string name]
        {
            get { return Convert.ToSingle(Field(name).GetValue(null)); }
            set { Field(name).SetValue(null, Convert.ChangeType(value, Field(name).FieldType)); }
        }

        FieldInfo Field(string name)
        {
            return stat.GetField(name + suffix) ?? stat.GetField(name);
        }
    }
}
