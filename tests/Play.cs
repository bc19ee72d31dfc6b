using System;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>Drives the example's scenes with the player's commands and gathers what they print.</summary>
static class Play
{
    /// <summary>A new run of the game from Menu1, with nothing saved but the values given.</summary>
    public static string NewRun(params (string key, int value)[] saved)
    {
        PlayerPrefs.DeleteAll();
        foreach (var (key, value) in saved)
            PlayerPrefs.SetInt(key, value);
        return Restart();
    }

    /// <summary>The game started again, as a new process would, with what it saved.</summary>
    public static string Restart()
    {
        btscript.releasedLevelStaticCH = 1;
        return Printed(Host.Start);
    }

    /// <summary>A new run with car 1 chosen in the garage and the level loaded from the challenge panel.</summary>
    public static string Level(int number, params (string key, int value)[] saved)
    {
        NewRun(saved);
        return Do("tap MainMenu Onplay", "tap SB1 OnSelect", "tap ModeScreen OnChall", "tap ChallengeLevels levels Level" + number);
    }

    /// <summary>The car drives into every checkpoint of the level in turn.</summary>
    public static string TakeAllCheckpoints()
    {
        return Do(Engine.Live.Where(o => o.tag.StartsWith("check")).Select(o => "enter " + o.name).ToArray());
    }

    public static string Do(params string[] commands)
    {
        return Printed(() => Array.ForEach(commands, command => Host.Do(command)));
    }

    public static GameObject Object(string name)
    {
        return Host.Find(name);
    }

    public static T Get<T>(string name)
    {
        return Host.Find(name).GetComponent<T>();
    }

    /// <summary>The names of the shown objects right under the one named.</summary>
    public static string[] ShownIn(string name)
    {
        var parent = Host.Find(name).transform;
        return Engine.Live.Where(o => o.transform.parent == parent && o.activeSelf).Select(o => o.name).ToArray();
    }

    public static string Printed(Action action)
    {
        var output = new StringWriter();
        var before = Console.Out;
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(before);
        }
        return output.ToString().Trim();
    }
}
