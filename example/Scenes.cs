using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds each scene's objects in code, with the fields the scripts use wired as the scenes'
/// inspectors would set them. There is no art: an object stands for each panel, button and model.
/// </summary>
public static class Scenes
{
    /// <summary>The main menu: menu, garage, mode and level panels, and the ads that live on.</summary>
    public static void Menu1()
    {
        var ads = new GameObject("AdsManager").AddComponent<AdsManager>();
        ads.admobInterstitialID = "admob-interstitial-id";
        ads.unityGameID = "unity-game-id";

        var canvas = Make("Canvas", null);
        var mainMenu = Make("MainMenu", canvas);
        var garage = Make("Garage", canvas, false);
        var modeScreen = Make("ModeScreen", canvas, false);
        var checkpointLevels = Make("CheckpointLevels", canvas, false);
        var challengeLevels = Make("ChallengeLevels", canvas, false);
        var loading = Make("Loading", canvas, false);

        var menu = mainMenu.AddComponent<firstMenu>();
        menu.playmode = modeScreen;
        menu.garage = garage;
        menu.mainMenu = mainMenu;
        mainMenu.AddComponent<quitbutton>().Quit = Make("QuitPanel", mainMenu, false);
        mainMenu.AddComponent<canvasSettings>().settings = Make("Settings", mainMenu, false);
        mainMenu.AddComponent<StartAppBackPlugin>();
        var video = mainMenu.AddComponent<RewardedVideo_Admob>();
        video.infoText = Make("Info", mainMenu).AddComponent<Text>();
        video.rewardedVideoID = "admob-rewarded-video-id";
        mainMenu.AddComponent<btscript>();
        Sound(canvas);

        var cars = garage.AddComponent<carmanager>();
        foreach (var name in new[] { "c1", "c2", "c3", "b1", "b2", "b3", "b4", "b5", "b6", "img1", "img2" })
            typeof(carmanager).GetField(name).SetValue(cars, Make(name, garage));
        foreach (var name in new[] { "SB1", "SB2", "SB3", "buybt1", "buybt2", "buybt3" })
        {
            var button = Make(name, garage);
            button.AddComponent<Button>().interactable = name != "SB2" && name != "SB3";
            typeof(carmanager).GetField(name).SetValue(cars, button);
        }
        cars.FirstRight();
        var screen = garage.AddComponent<garageScreen>();
        screen.MainMenu = mainMenu;
        screen.garageSC = garage;
        screen.levelsc = modeScreen;
        screen.bt1 = cars.SB2;
        screen.bt2 = cars.SB3;
        screen.btbuy2 = cars.buybt2;
        screen.btbuy3 = cars.buybt3;

        var mode = canvas.AddComponent<playmode>();
        mode.ckscreen = checkpointLevels;
        mode.challScreen = challengeLevels;
        mode.modescreen = modeScreen;
        mode.Mainmenu = mainMenu;
        for (int level = 1; level <= 14; level++)
        {
            var button = Make("Lvl" + level, checkpointLevels);
            button.AddComponent<Button>();
            var levelButton = button.AddComponent<lvlmanager>();
            levelButton.Level = level;
            levelButton.loadScreen = loading;
        }
        challengeLevels.AddComponent<lvlselection>();
    }

    /// <summary>The music with its mute and sound buttons, under the object that holds inGameSound.</summary>
    static void Sound(GameObject holder)
    {
        var sound = holder.AddComponent<inGameSound>();
        sound.MusicBg = Make("MusicBg", holder);
        var music = sound.MusicBg.AddComponent<AudioSource>();
        music.clip = new AudioClip("music");
        music.Play();
        sound.muteButt = Make("muteButt", holder);
        sound.soundButt = Make("soundButt", holder, false);
    }

    static GameObject Make(string name, GameObject parent, bool shown = true)
    {
        var o = new GameObject(name);
        if (parent != null)
            o.transform.parent = parent.transform;
        o.SetActive(shown);
        return o;
    }
}
