/*
 * Drives the game from text lines: Program passes each line to Do, which acts on the named object
 * through Tap, Enter, Spawn or Show and then calls Frames. Frames runs the engine, takes a
 * snapshot of objects, texts, buttons, saved values and the scene, and prints the lines that
 * differ from the snapshot kept in seen. Start must run before Do, because it resets the engine,
 * registers the fifteen scenes and creates seen, which Frames reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part: holds the build list, runs frames of 1/50 s and passes on the player's
/// commands. After each command one frame runs (wait runs as many as its seconds take) and what
/// changed is printed: objects shown or hidden, texts, buttons, saved values and the scene.
/// </summary>
public static class Host
{
    const float FrameSeconds = 1 / 50f;
    /// <summary>
    /// Last snapshot, keyed by objects, Text and Button components, or strings for the scene and
    /// each saved value; the values are the printed lines.
    /// </summary>
    static Dictionary<object, string> seen;

    /// <summary>A new run: the build list registered and Menu1, its first scene, loaded.</summary>
    public static void Start()
    {
        Engine.Reset();
        SceneManager.AddToBuild("Menu1", Scenes.Menu1);
        for (int level = 1; level <= 14; level++)
        {
            // A copy for each pass is needed because a lambda would otherwise capture the one loop
            // variable, and every level would build as Level(15).
            int number = level;
            SceneManager.AddToBuild("Level" + number, () => Scenes.Level(number));
        }
        seen = new Dictionary<object, string>();
        SceneManager.LoadScene("Menu1");
        Frames(1);
    }

    /// <summary>Carries out one command line; false once the game is to end.</summary>
    public static bool Do(string line)
    {
        // Empty entries are dropped, so runs of spaces read as one and a blank line does nothing.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return true;
        if (words[0] == "quit")
            return false;
        int frames = 1;
        var target = words.Length > 1 ? Find(words[1]) : null;
        // Seconds become frames of 0.02 s. For example, wait 0.5 gives 25 frames, and wait 0.001
        // rounds to 0 and is raised to 1.
        if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
            frames = Math.Max(1, (int)Math.Round(seconds / FrameSeconds));
        else if (words[0] == "key" && words.Length == 2 && Enum.TryParse(words[1], out KeyCode key))
            Input.ReleaseKey(key);
        else if (!new[] { "tap", "enter", "spawn", "show" }.Contains(words[0]) || words.Length < (words[0] == "tap" ? 3 : 2))
            Console.WriteLine("error: cannot read '" + line + "'");
        else if (target == null)
            Console.WriteLine("error: no object " + words[1]);
        else if (words[0] == "tap")
            Tap(target, words[2], words.Length > 3 ? string.Join(" ", words.Skip(3)) : null);
        else if (words[0] == "enter")
            Enter(target);
        else if (words[0] == "spawn")
            Spawn(target);
        else
            Show(target);
        // One frame runs even after a refused or unreadable line.
        Frames(frames);
        // Returns false once the game has called Application.Quit during those frames.
        return !Application.quitRequested;
    }

    /// <summary>The object of that name in the loaded scenes, shown or hidden.</summary>
    public static GameObject Find(string name)
    {
        // When names repeat, the earliest made wins, hidden objects included.
        return Engine.Live.FirstOrDefault(o => o.name == name);
    }

    static void Tap(GameObject target, string method, string argument)
    {
        var button = target.GetComponent<Button>();
        // Hidden objects and buttons that are not interactable refuse the tap; anything else gets
        // the message on itself and its parents.
        if (!target.activeInHierarchy)
            Console.WriteLine("refused: " + target.name + " is hidden");
        else if (button != null && !button.interactable)
            Console.WriteLine("refused: " + target.name + " is not interactable");
        else
            target.SendMessageUpwards(method, argument);
    }

    /// <summary>The chosen car, the shown one of cr1..cr3, drives into the trigger.</summary>
    static void Enter(GameObject trigger)
    {
        // The car is the first of the three tags that finds an object.
        var car = new[] { "cr1", "cr2", "cr3" }.Select(GameObject.FindGameObjectWithTag).FirstOrDefault(c => c != null);
        var collider = trigger.GetComponent<Collider>();
        if (!trigger.activeInHierarchy)
            Console.WriteLine("refused: " + trigger.name + " is hidden");
        else if (car == null || collider == null)
            Console.WriteLine("error: no car here to drive into " + trigger.name);
        else
            car.SendMessage("OnTriggerEnter", collider);
    }

    static void Spawn(GameObject target)
    {
        if (target.activeSelf)
            Console.WriteLine("error: " + target.name + " is already shown");
        target.SetActive(true);
    }

    static void Show(GameObject target)
    {
        Console.WriteLine(target.name + (target.activeSelf ? " shown" : " hidden") + " at " + target.transform.position + " rotation " + target.transform.eulerAngles);
        foreach (var component in target.GetComponents<Component>().Where(c => !(c is Transform)))
        {
            // Only members declared by Component subclasses are listed, so Component's own
            // gameObject, transform and name are skipped. Indexers are skipped because reading
            // them needs arguments.
            var members = component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)
                .Where(f => f.DeclaringType.IsSubclassOf(typeof(Component)))
                .Select(f => f.Name + "=" + Value(f.GetValue(component)))
                .Concat(component.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.DeclaringType.IsSubclassOf(typeof(Component)) && p.GetIndexParameters().Length == 0)
                .Select(p => p.Name + "=" + Value(p.GetValue(component))));
            Console.WriteLine("  " + component.GetType().Name + ": " + string.Join(" ", members));
        }
    }

    static string Value(object value)
    {
        if (value is UnityEngine.Object o)
            return o == null ? "none" : o.name;
        if (value is IEnumerable items && !(value is string))
            return "[" + string.Join(", ", items.Cast<object>().Select(Value)) + "]";
        // Floats get at most two decimals: 1.333 prints 1.33 and 2.5 prints 2.5.
        if (value is float f)
            return f.ToString("0.##", CultureInfo.InvariantCulture);
        return value == null ? "none" : value.ToString();
    }

    static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            Engine.Frame(FrameSeconds);
        var scene = SceneManager.GetActiveScene();
        // The scene's key holds its handle, so a scene with a new handle prints even under the
        // same name.
        var now = new Dictionary<object, string> { ["scene " + scene.handle] = "scene " + scene.name };
        foreach (var o in Engine.Live)
        {
            now[o] = o.name + (o.activeSelf ? " shown" : " hidden");
            foreach (var text in o.GetComponents<Text>())
                now[text] = o.name + " text: " + text.text;
            foreach (var button in o.GetComponents<Button>())
                now[button] = o.name + (button.interactable ? " interactable" : " not interactable");
        }
        foreach (var saved in PlayerPrefs.All)
            now["PlayerPrefs " + saved.Key] = "PlayerPrefs " + saved.Key + " = " + saved.Value;
        foreach (var change in now)
        {
            bool known = seen.TryGetValue(change.Key, out string before);
            // A known key prints when its line changed. A new key prints only if it is a string,
            // so objects made by a scene load stay silent until they next change.
            if (known ? before != change.Value : !(change.Key is UnityEngine.Object))
                Console.WriteLine(change.Value);
        }
        // Keys missing from now, such as destroyed objects, are forgotten here.
        seen = now;
    }
}
