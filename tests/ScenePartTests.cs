/*
 * Loads single scenes and checks what individual objects do over frames. The rock model and
 * upgrade parts follow STAT or STAT2, and the shafts spin and move with mining and the layer. The
 * tests also cover the motor loop, camera look and orbit, a timed destructor, and the intro fade,
 * spin, scene change and page script. Each test drives them with frames, clicks, mouse and key
 * commands, then reads transforms, renderers, GUI color or the page script.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ScenePartTests : PlayerTest
{
    [Theory]
    [InlineData("SC-1")]
    [InlineData("SC-2")]
    public void RockChooserDrawsTheCurrentRockAndBoughtUpgrades(string scene)
    {
        Run("load " + scene);
        var game = new Mode(scene);
        game["ROCK"] = 7;
        game["store03"] = 1;
        Run("frames 1");
        // Of the fifteen rock renderers, only ROCK7 is enabled.
        Assert.Equal(new[] { "ROCK7" }, Enumerable.Range(1, 15).Select(i => "ROCK" + i).Where(rock => Get<Renderer>(rock).enabled));
        Assert.True(player.Find("UPG3").activeSelf);
        Assert.False(player.Find("UPG4").activeSelf);
    }

    [Theory]
    [InlineData("SC-1", "")]
    [InlineData("SC-2", "p")]
    public void ShaftsSpinWhileMiningAndFollowTheLayer(string scene, string suffix)
    {
        // After 50 frames of mining, the two shafts read 350 and 20; eulerAngles reports angles
        // from 0 to 360.
        Run("load " + scene, "frames 1", "click startbutton", "frames 50");
        Assert.Equal(350, Get<Transform>("ROTATESHAFT" + suffix).eulerAngles.y, 1);
        Assert.Equal(20, Get<Transform>("ROTATESHAFT1" + suffix).eulerAngles.y, 1);
        if (scene == "SC-2")
        {
            Assert.True(player.Find("thruster1").activeSelf && player.Find("thruster2").activeSelf);
        }

        new Mode(scene)["LAYER"] = 2;
        // This click stops the drill, so the spin stays at 350 while the deep shaft moves to the
        // height for layer 2.
        Run("click startbutton", "frames 50");
        Assert.Equal(350, Get<Transform>("ROTATESHAFT" + suffix).eulerAngles.y, 1);
        Assert.Equal(46, Get<Transform>("MOVESHAFTDEEP" + suffix).position.y);
        if (scene == "SC-2")
        {
            Assert.False(player.Find("thruster1").activeSelf || player.Find("thruster2").activeSelf);
        }
    }

    [Fact]
    public void MotorSoundStartsItsLoopOnce()
    {
        Run("load SC-1", "send motor MOTORSOUNDON");
        var audio = Get<AudioSource>("motor");
        Assert.Equal("sound01", audio.clip.name);
        Assert.True(audio.isPlaying && audio.loop);

        audio.Stop();
        // The second message does not restart the stopped source, so the loop is started only
        // once.
        Run("send motor MOTORSOUNDON");
        Assert.False(audio.isPlaying);
    }

    [Theory]
    [InlineData(MouseLook.RotationAxes.MouseXAndY, 300, 30)]
    [InlineData(MouseLook.RotationAxes.MouseX, 0, 30)]
    [InlineData(MouseLook.RotationAxes.MouseY, 300, 0)]
    public void MouseLookTurnsOnItsAxesWithPitchClamped(MouseLook.RotationAxes axes, float pitch, float yaw)
    {
        Run("load SC-1");
        Get<MouseLook>("camera").axes = axes;
        Run("mouse 2 10", "frames 1");
        // eulerAngles reads a pitch of −60 as 300, and an axis left out of the mode stays at 0.
        Assert.Equal(pitch, Get<Transform>("camera").eulerAngles.x, 2);
        Assert.Equal(yaw, Get<Transform>("camera").eulerAngles.y, 2);
    }

    [Fact]
    public void MouseOrbitCirclesTheMinerWhileSpaceIsHeld()
    {
        Run("load SC-2", "mouse 10 0", "frames 1");
        var camera = Get<Transform>("camera");
        Assert.Equal("(0, 0, 0)", camera.position.ToString());

        // 4 degrees round the miner, at distance 500.
        Run("key space down", "frames 1");
        Assert.Equal("(-34.88, 0, -498.78)", camera.position.ToString());
        Run("mouse 0 100", "frames 3");
        // After three frames of mouse movement, the pitch reads 280.
        Assert.Equal(280, camera.eulerAngles.x, 2);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void TimedObjectGoesAfterItsTimeOut(bool detachChildren)
    {
        Run("load SC-1");
        Get<TimedObjectDestructor>("timed").detachChildren = detachChildren;
        var child = player.Find("child");
        // At the 0.02 s frame, 45 frames are 0.9 s, before the timeout, and 55 frames are after
        // it.
        Run("frames 45");
        Assert.NotNull(player.Find("timed"));
        Run("frames 10");
        Assert.Null(player.Find("timed"));
        // A destroyed Unity object converts to false, so the child survives only when it was
        // detached.
        Assert.Equal(detachChildren, (bool)child);
    }

    [Fact]
    public void IntroFadesFromDarkAfterTwoSecondsAndLoadsTheNextAfterFive()
    {
        // 90 frames are 1.8 s and still dark, and at 150 frames, 3 s, alpha is about 0.9. The
        // scene is still INTRO-01 at 240 frames, 4.8 s, and becomes INTRO-02 by 260, 5.2 s.
        Run("load INTRO-01", "frames 90");
        Assert.Equal(1, GUI.color.a);
        Run("frames 60");
        Assert.InRange(GUI.color.a, 0.89f, 0.91f);
        Run("frames 90");
        Assert.Equal("INTRO-01", player.scene);
        Run("frames 20");
        Assert.Equal("INTRO-02", player.scene);
    }

    [Fact]
    public void FadeOutTurnsTheIntroBackTowardsDarkFourSecondsLater()
    {
        // With fadeOut sent at load, the alpha read at 3.9 s has risen again by 4.8 s.
        Run("load INTRO-01", "send ZeusFADEintroIN fadeOut", "frames 195");
        var fading = GUI.color.a;
        Run("frames 45");
        Assert.True(GUI.color.a > fading);
    }

    [Fact]
    public void IntroObjectsSpin()
    {
        Run("load INTRO-01", "frames 10");
        Assert.Equal(1, Get<Transform>("ZeusRotateMed1").eulerAngles.y, 2);
        Assert.Equal(0.5f, Get<Transform>("ZeusRotateMed2").eulerAngles.y, 2);
        // eulerAngles reads a turn of −1.3 degrees as 358.7.
        Assert.Equal(358.7f, Get<Transform>("ZeusRotateMed3").eulerAngles.y, 2);
        var turned = Get<Transform>("ZeusRotateMed").eulerAngles;
        Assert.All(new[] { turned.x, turned.y, turned.z }, angle => Assert.InRange(angle, 0.19f, 0.41f));
    }

    [Fact]
    public void PageGetsTheScriptThatInitialisesItsApi()
    {
        Run("load INTRO-01");
        // The base constructor cleared pageScript, so this string can only have been set by
        // loading INTRO-01.
        Assert.Equal("if(typeof(kongregateUnitySupport) != 'undefined'){ kongregateUnitySupport.initAPI('MyUnityObject', 'OnKongregateAPILoaded');};", Application.pageScript);
    }
}
