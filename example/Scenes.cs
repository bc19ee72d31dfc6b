/*
 * Builds the objects of every scene in code, as the scene builders that Host registers in the
 * build list. Menu1 wires the menu panels, the garage buttons and fourteen level buttons.
 * Level(number) takes that level's checkpoint and respawn scripts from levelScripts and makes one
 * checkpoint more than the nextCheckpoints fields the script declares. Script fields are set right
 * after AddComponent; the engine calls Awake and Start only in the next frame, so every script
 * finds its wiring in place when it first runs.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Effects;

/// <summary>
/// Builds each scene's objects in code, with the fields the scripts use wired as the scenes'
/// inspectors would set them. There is no art: an object stands for each panel, button and model.
/// </summary>
public static class Scenes
{
    /// <summary>The main menu: menu, garage, mode and level panels, and the ads that live on.</summary>
    public static void Menu1()
    {
        // Both ids set below are non-empty and are in place before Awake reads them in the next
        // frame.
        var ads = new GameObject("AdsManager").AddComponent<AdsManager>();
        ads.admobInterstitialID = "admob-interstitial-id";
        ads.unityGameID = "unity-game-id";

        var canvas = Make("Canvas", null);
        var mainMenu = Make("MainMenu", canvas);
        // These panels are made hidden. Their children are not active in the hierarchy either, so
        // scripts under them do not run until the panel is shown.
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
        // Each name must match a public field of carmanager exactly; GetField gives null for any
        // other name, and SetValue on that null then throws.
        foreach (var name in new[] { "c1", "c2", "c3", "b1", "b2", "b3", "b4", "b5", "b6", "img1", "img2" })
            typeof(carmanager).GetField(name).SetValue(cars, Make(name, garage));
        foreach (var name in new[] { "SB1", "SB2", "SB3", "buybt1", "buybt2", "buybt3" })
        {
            var button = Make(name, garage);
            // SB2 and SB3 start not interactable, and the other four buttons start interactable.
            button.AddComponent<Button>().interactable = name != "SB2" && name != "SB3";
            typeof(carmanager).GetField(name).SetValue(cars, button);
        }
        cars.FirstRight();
        var screen = garage.AddComponent<garageScreen>();
        screen.MainMenu = mainMenu;
        screen.garageSC = garage;
        screen.levelsc = modeScreen;
        // These are the same button objects that carmanager holds, so both scripts act on one set
        // of buttons.
        screen.bt1 = cars.SB2;
        screen.bt2 = cars.SB3;
        screen.btbuy2 = cars.buybt2;
        screen.btbuy3 = cars.buybt3;

        var mode = canvas.AddComponent<playmode>();
        mode.ckscreen = checkpointLevels;
        mode.challScreen = challengeLevels;
        mode.modescreen = modeScreen;
        mode.Mainmenu = mainMenu;
        // Buttons Lvl1 to Lvl14 carry Level numbers 1 to 14, matching the Level1 to Level14 scenes
        // in Host's build list.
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

    /// <summary>Each level's checkpoint script, on every car, and its respawn script, on the HUD.</summary>
    static readonly (Type checkpoints, Type respawn)[] levelScripts =
    {
        (typeof(car_collider), typeof(CarRespawn)),
        (typeof(car_collider_lvl2), typeof(Car_respawn2)),
        (typeof(car_collider_lvl_3), typeof(Car_respawn_3)),
        (typeof(car_collider_lvl_4), typeof(Car_respawn_4)),
        (typeof(car_collider_lvl_5), typeof(car_respawn_5)),
        (typeof(car_collider_lvl_6), typeof(car_respawn_6)),
        (typeof(Car_collider_lvl_7), typeof(car_respawn_7)),
        (typeof(car_collider_lvl_08), typeof(Car_respawn_8)),
        (typeof(car_collider_lvl_09), typeof(car_respawn_9)),
        (typeof(car_collider_lvl_10), typeof(Car_respawn_10)),
        (typeof(car_collider_lvl_11), typeof(car_respawn_11)),
        (typeof(car_collider_lvl_12), typeof(car_respawn_12)),
        (typeof(car_collider_lvl_13), typeof(Car_respawn_13)),
        (typeof(car_collider_lvl_14), typeof(Car_respawn_14)),
    };

    /// <summary>The checkpoint scripts' fields for the checkpoints after the first, in route order.</summary>
    static readonly string[] nextCheckpoints =
    {
        "Seccheck", "Thirdcheck", "forthcheck", "fifthcheck", "sixcheck", "sevenCheck", "eightCheck", "nineCheck",
        "tenCheck", "elevenCheck", "tweCheck", "thritCheck", "ForttCheck", "fifteeCheck", "SixTCheck",
    };

    /// <summary>
    /// A level: three cars at the start, a camera each, the checkpoints its script names (only the
    /// first shown), water, the HUD, the win and fail panels, the checkpoint marker and the effects.
    /// </summary>
    public static void Level(int number)
    {
        // number counts from 1, so Level 1 takes index 0, and a number outside 1 to 14 throws.
        var (checkpointScript, respawnScript) = levelScripts[number - 1];
        // Keeps the field names that the level's script declares, in route order. For example, a
        // script with only Seccheck and Thirdcheck gives next a length of 2 and three checkpoints.
        var next = nextCheckpoints.Where(field => checkpointScript.GetField(field) != null).ToArray();
        var hud = Make("HUD", null);
        var score = Make("Score", hud).AddComponent<Text>();
        var time = Make("Time", hud).AddComponent<Text>();
        var loading = Make("Loading", hud, false);
        var win = Make("Win", null, false);
        var fail = Make("Fail", null, false);

        // Checkpoint i sits at x = 10 * (i % 3), z = 25 * i. So check1 is at (10, 0, 25), check2
        // at (20, 0, 50) and check3 at (0, 0, 75), and only check1 starts shown.
        var checkpoints = Enumerable.Range(1, next.Length + 1).Select(i => Trigger("check" + i, new Vector3(10 * (i % 3), 0, 25 * i), i == 1)).ToArray();
        // Water is a trigger like the checkpoints, tagged water and always shown.
        Trigger("water", new Vector3(40, 0, 30), true);
        for (int car = 1; car <= 3; car++)
        {
            var body = Make("cr" + car, null);
            // The tags cr1 to cr3 are what Host's Enter searches to pick the car.
            body.tag = "cr" + car;
            body.transform.eulerAngles = new Vector3(0, 180, 0);
            body.AddComponent<Rigidbody>();
            body.AddComponent<Collider>();
            body.AddComponent<RCCCarControllerV2>();
            var script = body.AddComponent(checkpointScript);
            for (int i = 0; i < next.Length; i++)
                checkpointScript.GetField(next[i]).SetValue(script, checkpoints[i + 1]);
            // Winlvl, lvlFail and ScoreBox must be fields of every checkpoint script in
            // levelScripts. All three cars share the same panels and score text.
            checkpointScript.GetField("Winlvl").SetValue(script, win);
            checkpointScript.GetField("lvlFail").SetValue(script, fail);
            checkpointScript.GetField("ScoreBox").SetValue(script, score);
            Make("c" + car, null).tag = "c" + car;
        }

        hud.AddComponent<GameManager>();
        hud.AddComponent<ScoreManager>().ScoreText = score;
        var clock = hud.AddComponent<timeManger>();
        clock.timeText = time;
        clock.lvlfaail = fail;
        var pause = hud.AddComponent<pauseScript>();
        pause.pauseScreen = Make("Pause", hud, false);
        pause.loadscene = loading;
        Sound(hud);
        // The respawn script is added with no fields set.
        hud.AddComponent(respawnScript);

        win.AddComponent<winScript>().loadscene = loading;
        var unlock = win.AddComponent<btscript>();
        // For example, Level 3 unlocks 4 and moves on to Level4, while Level 14 unlocks 14 again
        // and moves on to Menu1.
        unlock.releasedLevel = Math.Min(number + 1, 14);
        unlock.nextLevel = number < 14 ? "Level" + (number + 1) : "Menu1";
        fail.AddComponent<failScript>().loadscene = loading;

        var marker = Make("Marker", null);
        // The marker starts over check1, the only checkpoint shown.
        marker.transform.position = checkpoints[0].transform.position;
        var colours = marker.AddComponent<ckpswiting>();
        colours.Red = Make("Red", marker);
        colours.purple = Make("purple", marker);
        colours.Green = Make("Green", marker);
        var spin = marker.AddComponent<rotateCheckpoint>();
        // Both marker scripts hold the same three colour objects.
        spin.red = colours.Red;
        spin.purple = colours.purple;
        spin.green = colours.Green;

        var fire = Make("Fire", null);
        // Child positions follow the parent's, so FireLight, Flames and Embers also sit at (-20,
        // 0, 10).
        fire.transform.position = new Vector3(-20, 0, 10);
        fire.AddComponent<ExtinguishableParticleSystem>();
        fire.AddComponent<ParticleSystemMultiplier>().multiplier = 2;
        var fireLight = Make("FireLight", fire);
        fireLight.AddComponent<Light>();
        fireLight.AddComponent<FireLight>();
        Make("Flames", fire).AddComponent<ParticleSystem>();
        Make("Embers", fire).AddComponent<ParticleSystem>();

        // Smoke and Explosion start hidden, so their scripts first run only once something shows
        // them.
        var smoke = Make("Smoke", null, false);
        smoke.transform.position = new Vector3(3, 0, -3);
        smoke.AddComponent<AudioSource>();
        smoke.AddComponent<SmokeParticles>().extinguishSounds = new[] { new AudioClip("hiss1"), new AudioClip("hiss2"), new AudioClip("hiss3") };
        var explosion = Make("Explosion", null, false);
        explosion.transform.position = new Vector3(0, 0, -5);
        explosion.AddComponent<ExplosionPhysicsForce>();
        explosion.AddComponent<ParticleSystemMultiplier>();
    }

    static GameObject Trigger(string name, Vector3 position, bool shown)
    {
        // The tag equals the name, so a trigger can be found by tag; its collider is what Host's
        // Enter sends to the car.
        var trigger = Make(name, null, shown);
        trigger.tag = name;
        trigger.transform.position = position;
        trigger.AddComponent<Collider>();
        return trigger;
    }

    /// <summary>The music with its mute and sound buttons, under the object that holds inGameSound.</summary>
    static void Sound(GameObject holder)
    {
        // The music plays from the start; the mute button starts shown and the sound button
        // hidden.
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
        // An object with a null parent stays at the top level, where a scene unload removes it
        // together with its children.
        if (parent != null)
            o.transform.parent = parent.transform;
        o.SetActive(shown);
        return o;
    }
}
