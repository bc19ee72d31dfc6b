/*
 * Tests for the main menu scene: each test starts a new run, optionally with saved PlayerPrefs
 * values, taps panel buttons through Play and checks which panels are shown or hidden and what is
 * saved. They cover the garage carousel and car purchases, steering and sound settings, level
 * unlocking, quitting and the rewarded video. Play.Restart reloads the menu so that saved values
 * are read again.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    [Fact]
    public void PlayAndGarageOpenTheGarageAndMoreOpensTheLinkGiven()
    {
        Play.NewRun();

        Assert.Contains("Garage shown", Play.Do("tap MainMenu Onplay"));
        Assert.Contains("MainMenu shown", Play.Do("tap Garage OnBack"));
        Assert.Contains("Garage shown", Play.Do("tap MainMenu Ongarage"));
        Assert.False(Play.Object("MainMenu").activeSelf);
        Play.Do("tap Garage OnBack");
        // The link passed after the method name is the one the More button opens.
        Assert.Contains("Application.OpenURL https://example.com/more", Play.Do("tap MainMenu OnMORE https://example.com/more"));
    }

    [Fact]
    public void ModePanelsOpenTheCheckpointAndChallengeLevelsAndGoBack()
    {
        Play.NewRun();
        // Selecting the first car opens the mode screen, from which both level panels are reached.
        Play.Do("tap MainMenu Onplay", "tap SB1 OnSelect");

        Assert.Contains("CheckpointLevels shown", Play.Do("tap ModeScreen OnCk"));
        Assert.Contains("ModeScreen shown", Play.Do("tap CheckpointLevels onlvlBack"));
        Assert.Contains("ChallengeLevels shown", Play.Do("tap ModeScreen OnChall"));
        Assert.Contains("ChallengeLevels hidden", Play.Do("tap ChallengeLevels onlvlBack"));
        var back = Play.Do("tap ModeScreen Onback");
        Assert.Contains("ModeScreen hidden", back);
        Assert.Contains("MainMenu shown", back);
    }

    [Fact]
    public void QuitAsksFirstThenYesQuitsAndNoClosesTheQuestion()
    {
        // Starting a run prints a StartApp interstitial, and the quit test relies on that output.
        Assert.Contains("StartApp: interstitial shown", Play.NewRun());

        Assert.Contains("QuitPanel shown", Play.Do("tap MainMenu OnQuit"));
        Assert.Contains("QuitPanel hidden", Play.Do("tap QuitPanel OnNo"));
        // Closing the question with No must leave no quit request behind.
        Assert.False(Application.quitRequested);
        Assert.Contains("Application.Quit", Play.Do("tap MainMenu OnQuit", "tap QuitPanel Onyes"));
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void TheBackKeyQuitsWhenStartAppDoesNotTakeIt()
    {
        Play.NewRun();

        // With StartApp not taking the back key, Escape quits the app directly.
        Assert.Contains("Application.Quit", Play.Do("key Escape"));
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void TheSteeringChoiceIsSaved()
    {
        Play.NewRun();

        Assert.Contains("Settings shown", Play.Do("tap MainMenu Onsett"));
        // Tilt steering is saved as controller 3, the value the level tests then read for every
        // car.
        Assert.Contains("PlayerPrefs controller = 3", Play.Do("tap Settings OnTilt"));
        Assert.Contains("Settings hidden", Play.Do("tap Settings onSelect"));
    }

    [Fact]
    public void SoundOffIsSavedAndAppliedWhenTheSceneLoadsAgain()
    {
        Play.NewRun();
        // Muting saves sound as 2; after each restart the saved value decides which of the two
        // sound buttons is shown.
        Assert.Contains("PlayerPrefs sound = 2", Play.Do("tap muteButt OnSound"));
        Assert.True(Play.Get<AudioSource>("MusicBg").mute);

        Play.Restart();
        Assert.True(Play.Get<AudioSource>("MusicBg").mute);
        Assert.Equal(new[] { "MainMenu", "MusicBg", "soundButt" }, Play.ShownIn("Canvas"));

        Play.Do("tap soundButt OffSound");
        Play.Restart();
        Assert.False(Play.Get<AudioSource>("MusicBg").mute);
        Assert.Equal(new[] { "MainMenu", "MusicBg", "muteButt" }, Play.ShownIn("Canvas"));
    }

    [Fact]
    public void TheGarageCarouselShowsOneCarWithItsArrowsAndButtons()
    {
        Play.NewRun();
        Play.Do("tap MainMenu Onplay");
        // Each car shows only the arrows that lead somewhere: the first only a right arrow, the
        // middle both, the last only a left arrow.
        Assert.Equal(new[] { "c1", "b2", "SB1", "buybt1" }, Play.ShownIn("Garage"));

        Play.Do("tap b2 secRight");
        Assert.Equal(new[] { "c2", "b3", "b4", "img1", "SB2", "buybt2" }, Play.ShownIn("Garage"));
        Play.Do("tap b4 thridRight");
        Assert.Equal(new[] { "c3", "b5", "img2", "SB3", "buybt3" }, Play.ShownIn("Garage"));
        // b5 steps back from the third car to the second, and b3 from the second to the first.
        Play.Do("tap b5 secRight", "tap b3 FirstRight");
        Assert.Equal(new[] { "c1", "b2", "SB1", "buybt1" }, Play.ShownIn("Garage"));
    }

    [Fact]
    public void BuyingCarsTakesTheirPriceAndUnlocksTheirSelectButtonsForGood()
    {
        // From 7500, buying car 2 leaves 4500, so it costs 3000; car 3 then leaves 500, so it
        // costs 4000.
        Play.NewRun(("HS", 7500));
        Play.Do("tap MainMenu Onplay", "tap b2 secRight");
        // Before buying, car 2's select button is locked, and Play refuses the tap.
        Assert.Contains("refused: SB2 is not interactable", Play.Do("tap SB2 OnSelect2"));

        var bought = Play.Do("tap buybt2 Buy2");
        Assert.Contains("PlayerPrefs HS = 4500", bought);
        Assert.Contains("SB2 interactable", bought);
        Assert.Contains("buybt2 not interactable", bought);
        Play.Do("tap b4 thridRight");
        Assert.Contains("PlayerPrefs HS = 500", Play.Do("tap buybt3 Buy3"));

        // After a restart both bought cars stay selectable and the buy button of car 3 stays
        // locked, so purchases are read from the saved values.
        Play.Restart();
        Play.Do("tap MainMenu Onplay");
        Assert.True(Play.Get<Button>("SB2").interactable);
        Assert.True(Play.Get<Button>("SB3").interactable);
        Assert.False(Play.Get<Button>("buybt3").interactable);
    }

    [Fact]
    public void WithTooFewPointsNothingIsBought()
    {
        // 2999 is one point short of car 2's 3000, so nothing is saved and the select button stays
        // locked.
        Play.NewRun(("HS", 2999));
        Play.Do("tap MainMenu Onplay", "tap b2 secRight");

        Assert.DoesNotContain("PlayerPrefs", Play.Do("tap buybt2 Buy2"));
        Assert.Equal(2999, PlayerPrefs.GetInt("HS"));
        Assert.False(Play.Get<Button>("SB2").interactable);
    }

    [Fact]
    public void ChoosingABoughtCarSavesItAndOpensTheModes()
    {
        // opener2 is saved so that car 2 can be chosen without buying it first.
        Play.NewRun(("opener2", 1));
        Play.Do("tap MainMenu Onplay", "tap b2 secRight");

        var chosen = Play.Do("tap SB2 OnSelect2");
        Assert.Contains("PlayerPrefs car = 2", chosen);
        Assert.Contains("Garage hidden", chosen);
        Assert.Contains("ModeScreen shown", chosen);
    }

    [Fact]
    public void LevelButtonsAboveTheUnlockedLevelAreLockedAndATapShowsAnAdAndLoads()
    {
        // With 3 levels saved, buttons up to Lvl3 are open and Lvl4 is locked.
        Play.NewRun(("Levels", 3));
        Play.Do("tap MainMenu Onplay", "tap SB1 OnSelect", "tap ModeScreen OnCk");
        Assert.True(Play.Get<Button>("Lvl3").interactable);
        Assert.False(Play.Get<Button>("Lvl4").interactable);
        Assert.Contains("refused: Lvl4 is not interactable", Play.Do("tap Lvl4 LevelSelect Level4"));

        var tapped = Play.Do("tap Lvl2 LevelSelect Level2");
        Assert.Contains("AdMob: interstitial shown", tapped);
        Assert.Contains("scene Level2", tapped);
    }

    [Fact]
    public void RewardedVideoLoadsShowsFailsWithoutAnIdAndResetsToTheFirstScene()
    {
        Play.NewRun();
        // The Info label shows this text once the scene has started.
        Assert.Equal("Instance Created", Play.Get<Text>("Info").text);

        Assert.Contains("Info text: Loaded", Play.Do("tap MainMenu Reward_Video_Load"));
        var shown = Play.Do("tap MainMenu Reward_Video_Show");
        Assert.Contains("AdMob: rewarded video shown", shown);
        Assert.Contains("Info text: Closed", shown);
        // The video was used by the first show, so showing again without loading shows nothing.
        Assert.DoesNotContain("rewarded video shown", Play.Do("tap MainMenu Reward_Video_Show"));

        // With a blank id, loading fails and the Info label says so.
        Play.Get<RewardedVideo_Admob>("MainMenu").rewardedVideoID = "";
        Assert.Contains("Info text: Failed no ad unit id", Play.Do("tap MainMenu Reward_Video_Load"));
        var menu = Play.Object("MainMenu");
        Assert.Contains("scene Menu1", Play.Do("tap MainMenu ResetScene"));
        // ResetScene reloads Menu1, so MainMenu is a new object whose Info label starts over and
        // whose video loads again.
        Assert.NotSame(menu, Play.Object("MainMenu"));
        Assert.Equal("Instance Created", Play.Get<Text>("Info").text);
        Assert.Contains("Info text: Loaded", Play.Do("tap MainMenu Reward_Video_Load"));
    }
}
