/*
 * Tests for the level scenes, driven through Play's text commands: a test loads a level,
 * optionally with saved PlayerPrefs values, then enters triggers, taps buttons and waits. It then
 * checks the output those steps printed, label texts, body states, Time.timeScale and the saved
 * values. Steps in one Play.Do call run in order, and its return value is the text printed while
 * they ran.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests
{
    /// <summary>
    /// Each case pairs a level with the number of checkpoints the test expects it to have, so the
    /// loop enters check1 up to the last one.
    /// </summary>
    [Theory]
    [InlineData(1, 6)]
    [InlineData(2, 7)]
    [InlineData(3, 8)]
    [InlineData(4, 10)]
    [InlineData(5, 9)]
    [InlineData(6, 10)]
    [InlineData(7, 11)]
    [InlineData(8, 11)]
    [InlineData(9, 14)]
    [InlineData(10, 14)]
    [InlineData(11, 13)]
    [InlineData(12, 14)]
    [InlineData(13, 16)]
    [InlineData(14, 16)]
    public void EachCheckpointAddsTwentyAndShowsTheNextAndTheLastWins(int level, int checkpoints)
    {
        // HS starts at 100, so checkpoint i should save 100 + 20 * i; for level 3 with 8
        // checkpoints the last one saves 260.
        Play.Level(level, ("HS", 100));

        string taken = "";
        for (int i = 1; i <= checkpoints; i++)
        {
            // taken holds only the latest checkpoint's output, so after the loop it is the last
            // checkpoint's output, where the win, the ad and the frozen car are expected.
            taken = Play.Do("enter check" + i);
            Assert.Contains("PlayerPrefs HS = " + (100 + 20 * i), taken);
            Assert.Equal((100 + 20 * i).ToString(), Play.Get<Text>("Score").text);
            if (i < checkpoints)
                Assert.Contains("check" + (i + 1) + " shown", taken);
        }
        Assert.Contains("Win shown", taken);
        Assert.Contains("Unity Ads: video ad shown", taken);
        // A kinematic body is skipped by AddExplosionForce, so isKinematic is how the test sees
        // that the car is frozen.
        Assert.True(Play.Get<Rigidbody>("cr1").isKinematic);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void WaterFailsTheLevelAndTheFailScreenRestartsOrGoesToTheMenu()
    {
        Play.Level(2);

        var failed = Play.Do("enter water");
        Assert.Contains("Fail shown", failed);
        Assert.Contains("AdMob: interstitial shown", failed);
        Assert.True(Play.Get<Rigidbody>("cr1").isKinematic);
        // Restarting reloads Level2, and the test expects the Fail panel hidden in the new scene.
        Assert.Contains("scene Level2", Play.Do("tap Fail Onrestart"));
        Assert.False(Play.Object("Fail").activeSelf);

        Play.Do("enter water", "wait 1");
        // The second failure in the reloaded level goes to the menu and shows an interstitial
        // first.
        var menu = Play.Do("tap Fail OnMenu");
        Assert.Contains("AdMob: interstitial shown", menu);
        Assert.Contains("scene Menu1", menu);
    }

    /// <summary>
    /// The heading is the y rotation the test expects the car to take from check2 in each level.
    /// </summary>
    [Theory]
    [InlineData(1, 95)]
    [InlineData(2, 270)]
    [InlineData(3, 270)]
    [InlineData(4, 350)]
    [InlineData(5, 350)]
    [InlineData(6, 160)]
    [InlineData(7, 340)]
    [InlineData(8, 340)]
    [InlineData(9, 0)]
    [InlineData(10, 165)]
    [InlineData(11, 260)]
    [InlineData(12, 70)]
    [InlineData(13, 165)]
    [InlineData(14, 43)]
    public void RespawnPutsTheCarAtTheLastCheckpointWithItsHeading(int level, float heading)
    {
        Play.Level(level);
        // The checkpoint's position is read before the car enters it, then compared after respawn,
        // so respawn must use the last checkpoint entered, not the first.
        var checkpoint = Play.Object("check2").transform.position;
        Play.Do("enter check1", "enter check2");

        Play.Do("tap HUD respawn");
        Assert.Equal(checkpoint, Play.Object("cr1").transform.position);
        Assert.Equal(new Vector3(0, heading, 0), Play.Object("cr1").transform.eulerAngles);
    }

    [Fact]
    public void TheLevelShowsOnlyTheChosenCarAndCameraAndSetsTheSavedSteeringOnAllCars()
    {
        // opener3 is saved so the third car's select button can be used without buying it, as with
        // opener2 in the menu tests.
        Play.NewRun(("opener3", 1));
        // Tilt steering is chosen, the garage is stepped right twice to the third car, which is
        // selected, and then level 1 is opened from the checkpoint mode.
        Play.Do("tap MainMenu Onsett", "tap Settings OnTilt", "tap Settings onSelect", "tap MainMenu Onplay",
            "tap b2 secRight", "tap b4 thridRight", "tap SB3 OnSelect3", "tap ModeScreen OnCk", "tap Lvl1 LevelSelect Level1");

        var carsAndCameras = new[] { "cr1", "cr2", "cr3", "c1", "c2", "c3" };
        Assert.Equal(new[] { "cr3", "c3" }, carsAndCameras.Where(name => Play.Object(name).activeSelf));
        // All three cars are checked, hidden ones included, so the steering choice must reach
        // every car and not just the shown one.
        foreach (var car in new[] { "cr1", "cr2", "cr3" })
        {
            Assert.False(Play.Get<RCCCarControllerV2>(car).steeringWheelControl);
            Assert.True(Play.Get<RCCCarControllerV2>(car).useAccelerometerForSteer);
        }
    }

    [Fact]
    public void TheClockRunsOutAfterSixtySecondsFreezingTheCarsAndFailingButStopsWhilePaused()
    {
        Play.Level(1);
        // The clock starts at 60, so ten seconds leave 50.
        Play.Do("wait 10");
        Assert.Equal("50", Play.Get<Text>("Time").text);

        // Five seconds while paused must not count down.
        Play.Do("tap HUD OnPause", "wait 5");
        Assert.Equal("50", Play.Get<Text>("Time").text);
        Play.Do("tap Pause OnResume");
        // After resuming, 50 seconds remain, so waiting 50 runs the clock out; the label then
        // shows "__".
        var ranOut = Play.Do("wait 50");
        Assert.Equal("__", Play.Get<Text>("Time").text);
        Assert.Contains("Fail shown", ranOut);
        Assert.All(new[] { "cr1", "cr2", "cr3" }, car => Assert.True(Play.Get<Rigidbody>(car).isKinematic));
    }

    [Fact]
    public void TheScoreLabelShowsTheSavedScoreAndTheLevelOpensWithTheSplash()
    {
        // Play.Level returns what loading printed, which includes the splash; the saved HS of 340
        // must appear in the label.
        Assert.Contains("StartApp: splash shown", Play.Level(4, ("HS", 340)));
        Assert.Equal("340", Play.Get<Text>("Score").text);
    }

    [Fact]
    public void PauseStopsTimeWithAnAdAndResumesRestartsOrGoesToTheMenu()
    {
        Play.Level(5);

        var paused = Play.Do("tap HUD OnPause");
        Assert.Contains("Pause shown", paused);
        Assert.Contains("Unity Ads: video ad shown", paused);
        Assert.Equal(0, Time.timeScale);
        Assert.Contains("Pause hidden", Play.Do("tap Pause OnResume"));
        Assert.Equal(1, Time.timeScale);

        // The restart reloads Level5, so the pause must be opened again before its restart button
        // can be tapped.
        Play.Do("tap HUD OnPause");
        Assert.Contains("scene Level5", Play.Do("tap Pause Onrestart"));
        Assert.Equal(1, Time.timeScale);
        // Going to the menu from the pause shows an interstitial before Menu1 loads.
        var menu = Play.Do("tap HUD OnPause", "tap Pause mainMenu");
        Assert.Contains("AdMob: interstitial shown", menu);
        Assert.Contains("scene Menu1", menu);
    }

    [Fact]
    public void TheWinScreenRestartsTheLevelOrGoesToTheMenuWithAnAd()
    {
        Play.Level(6);
        Play.TakeAllCheckpoints();

        Assert.Contains("scene Level6", Play.Do("tap Win Onrestart"));
        Assert.Equal(1, Time.timeScale);
        Play.TakeAllCheckpoints();
        var menu = Play.Do("tap Win OnMenu");
        Assert.Contains("AdMob: interstitial shown", menu);
        Assert.Contains("scene Menu1", menu);
    }

    [Fact]
    public void WinningUnlocksTheNextLevelAndTheMenuButtonGoesBackToTheMenu()
    {
        // With 2 levels saved, winning level 3 and going on saves 4, so the menu then opens level
        // 4 and keeps level 5 locked.
        Play.Level(3, ("Levels", 2));
        Play.TakeAllCheckpoints();

        var next = Play.Do("tap Win ButtonNextLevel");
        Assert.Contains("scene Level4", next);
        Assert.Contains("PlayerPrefs Levels = 4", next);
        Play.TakeAllCheckpoints();
        Assert.Contains("scene Menu1", Play.Do("tap Win ButtonMenu"));
        Play.Do("tap MainMenu Onplay", "tap SB1 OnSelect", "tap ModeScreen OnCk");
        Assert.True(Play.Get<Button>("Lvl4").interactable);
        Assert.False(Play.Get<Button>("Lvl5").interactable);
    }

    [Fact]
    public void WinningAnEarlierLevelNeverLowersTheUnlock()
    {
        // With 8 levels saved, winning level 1 must print no save of Levels at all and leave the
        // value at 8.
        Play.Level(1, ("Levels", 8));
        Play.TakeAllCheckpoints();

        var next = Play.Do("tap Win ButtonNextLevel");
        Assert.Contains("scene Level2", next);
        Assert.DoesNotContain("PlayerPrefs Levels", next);
        Assert.Equal(8, PlayerPrefs.GetInt("Levels"));
    }

    [Fact]
    public void TheSoundStateIsCarriedIntoALevel()
    {
        // A saved sound of 2 means muted, the value the menu saves when the mute button is tapped.
        Play.Level(7, ("sound", 2));

        Assert.True(Play.Get<AudioSource>("MusicBg").mute);
        Assert.False(Play.Object("muteButt").activeSelf);
        Assert.True(Play.Object("soundButt").activeSelf);
    }

    [Fact]
    public void TheMarkerChangesColourEachSecondAndSpins()
    {
        Play.Level(8);

        // Waiting half a second first makes each later reading fall mid-second, between the colour
        // changes; the colours cycle Red, purple, Green and back.
        Play.Do("wait 0.5");
        Assert.Equal(new[] { "Red" }, Play.ShownIn("Marker"));
        Play.Do("wait 1");
        Assert.Equal(new[] { "purple" }, Play.ShownIn("Marker"));
        Play.Do("wait 1");
        Assert.Equal(new[] { "Green" }, Play.ShownIn("Marker"));
        Play.Do("wait 1");
        Assert.Equal(new[] { "Red" }, Play.ShownIn("Marker"));
        // 176 frames of 5 degrees: the one that loaded the level and 3.5 seconds of 50.
        Assert.Equal(880, Play.Object("Red").transform.eulerAngles.z);
        Assert.Equal(880, Play.Object("Green").transform.eulerAngles.z);
    }

    [Fact]
    public void AnExplosionPushesTheCarInsideItsRadiusAndNotOneOutside()
    {
        Play.Level(9);
        // With the explosion where the level places it, the car is inside its radius and is pushed
        // forward along z.
        Play.Do("spawn Explosion", "wait 0.1");
        Assert.True(Play.Get<Rigidbody>("cr1").velocity.z > 0);

        Play.Level(9);
        // Moved to z = -11, the explosion is far enough that the car lies beyond its radius, so
        // AddExplosionForce returns without changing the velocity.
        Play.Object("Explosion").transform.position = new Vector3(0, 0, -11);
        Play.Do("spawn Explosion", "wait 0.1");
        Assert.Equal(new Vector3(), Play.Get<Rigidbody>("cr1").velocity);
    }

    [Fact]
    public void TheFireFlickersUntilPutOutAndItsMultiplierScalesItsParticleSystems()
    {
        Play.Level(10);
        var light = Play.Get<Light>("FireLight");
        // Ten samples a tenth of a second apart must all lie between 0 and 2 and must not all be
        // equal, which is how flicker is checked.
        var intensities = Enumerable.Range(0, 10).Select(_ => { Play.Do("wait 0.1"); return light.intensity; }).ToArray();
        Assert.All(intensities, intensity => Assert.InRange(intensity, 0f, 2f));
        Assert.True(intensities.Distinct().Count() > 1);
        var flames = Play.Get<ParticleSystem>("Flames");
        // These are the flame values the test expects after the fire's multiplier has scaled them.
        Assert.Equal(new[] { 2f, 2f, 1.5f }, new[] { flames.startSize, flames.startSpeed, flames.startLifetime });
        Assert.True(flames.isPlaying);

        Play.Do("tap FireLight Extinguish");
        // After Extinguish the intensity is read once; a second later it must not have changed and
        // the light must be off.
        var last = light.intensity;
        Play.Do("wait 1");
        Assert.False(light.enabled);
        Assert.Equal(last, light.intensity);
        Assert.False(flames.enableEmission);
        Assert.False(Play.Get<ParticleSystem>("Embers").enableEmission);
    }

    [Fact]
    public void SmokePlaysOneOfItsSounds()
    {
        Play.Level(11);
        Play.Do("spawn Smoke");

        var source = Play.Get<AudioSource>("Smoke");
        // The clip must be one of the extinguish sounds listed on the SmokeParticles script, and
        // it must be playing.
        Assert.Contains(source.clip, Play.Get<UnityStandardAssets.Effects.SmokeParticles>("Smoke").extinguishSounds);
        Assert.True(source.isPlaying);
    }
}
