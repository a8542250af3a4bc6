/*
 * Runs the game's scripts as a session driven by text. Main hands Build to the engine as its scene
 * builder, queues the menu and then reads one command per line. Do turns each command into a
 * script call, a trigger touch, a key press, a network or ad setting, or a report by Look. Each
 * accepted command is followed by Run's frames, and a pending load in those frames calls Build.
 * Build and Add fill panels and levels for the current scene, and Look reads them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Plays the engine's part: builds each scene from the scripts of src/, starts at "Menü" and turns
/// the player's taps, touches and keys, read one a line from standard input, into calls and frames.
/// </summary>
static class Program
{
    /// <summary>
    /// Every GameObject field that Add filled in the current scene; Look lists the ones whose
    /// activeSelf is true.
    /// </summary>
    static readonly List<GameObject> panels = new List<GameObject>();
    /// <summary>
    /// The last Image array Add filled in this scene, or null if there was none; Look prints its
    /// sprite names.
    /// </summary>
    static Image[] levels;

    static void Main()
    {
        // Frame calls BuildScene for a pending load, so this must be set before the first frame,
        // which applies the menu load.
        Engine.BuildScene = Build;
        SceneManager.LoadScene("Menü");
        Run();
        string line;
        // Stops at end of input or once Application.Quit has set QuitRequested, so commands after
        // an exit are never read.
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
        {
            // Split into at most three words, so a third word holds the rest of the line, spaces
            // included; blank lines are skipped.
            string[] words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            // Only accepted commands advance time; a rejected one is echoed after "? " and runs no
            // frame.
            if (Do(words)) Run();
            else Console.WriteLine("? " + line);
        }
    }

    static bool Do(string[] words)
    {
        // tap finds the scene's first script of the named class and calls its public LevelAc with
        // the third word. If the class or method is missing, the command falls to the last branch
        // and is rejected. touch is also rejected when either object is not in the scene, and key
        // accepts only KeyCode names.
        if (words[0] == "tap" && words.Length == 3 && Engine.Script(words[1]) is MonoBehaviour script && script.GetType().GetMethod("LevelAc") is MethodInfo button)
            button.Invoke(script, new object[] { words[2] });
        else if (words[0] == "touch" && words.Length == 3)
            return Engine.Touch(words[1], words[2]);
        else if (words[0] == "key" && words.Length == 2 && Enum.TryParse(words[1], out KeyCode key))
            Engine.Press(key);
        else if (words[0] == "net" && words.Length == 2 && words[1] is "on" or "off")
            Application.internetReachability = words[1] == "on" ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
        else if (words[0] == "ad" && words.Length == 2 && words[1] is "watch" or "skip")
            GoogleMobileAds.Api.RewardBasedVideoAd.Instance.closedEarly = words[1] == "skip";
        else if (words[0] == "look")
            Look();
        else
            return false;
        // look also reaches here, so its report shows the state before the frame that follows it.
        return true;
    }

    /// <summary>One frame, then more while a scene load is pending.</summary>
    static void Run()
    {
        // Runs at least one frame, because a load queued by the command is only built in the next
        // Frame. If the new scene's Start queues another load, as LevelLoader's does, the loop
        // builds that scene too, so a tap through LoadingScene ends in the level.
        do Engine.Frame(); while (Engine.LoadPending && !Engine.QuitRequested);
    }

    static void Build(string scene)
    {
        // Frame has already dropped the old scene's objects, and clearing these keeps Look from
        // reporting them.
        panels.Clear();
        levels = null;
        // Every scene gets a Canvas with TimeBalancer. A new GameObject registers itself with the
        // engine, so its scripts get Start after Build returns.
        GameObject canvas = new GameObject("Canvas");
        Add<TimeBalancer>(canvas);
        if (scene == "Menü")
        {
            Add<OnClick>(canvas);
            Add<DeleteKey>(canvas);
        }
        else if (scene == "Bölümler")
        {
            Add<LevelKilitSistemi>(canvas);
            Add<OnClick>(canvas);
        }
        else if (scene == "LoadingScene")
        {
            Add<LoadingSceneBackground>(canvas);
            Add<LevelLoader>(canvas);
        }
        else if (scene == "Credits")
            Add<OnClick>(canvas);
        else
        {
            // Any other scene name is treated as a level; its objects carry the names that touch
            // commands use, such as "touch PLAYER OyunSonuPoint".
            Add<PauseOnClick>(canvas);
            Add<LevelKilitSistemi>(new GameObject("PLAYER"));
            Add<yertemas>(new GameObject("Yer"));
            Add<LevelFinish>(new GameObject("OyunSonuPoint"));
        }
    }

    /// <summary>Adds the script and fills its fields as the scene would: hidden panels, blank sprites and textures named after their fields, 30 level Images.</summary>
    static void Add<T>(GameObject holder) where T : MonoBehaviour, new()
    {
        // Fields of every access level are filled by their type alone, and an Image[] field
        // becomes 30 blank Images that are also kept in levels.
        T script = holder.AddComponent<T>();
        foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            if (field.FieldType == typeof(GameObject))
            {
                // activeSelf is set directly rather than through SetActive, so nothing is printed
                // until a script shows the panel.
                GameObject panel = new GameObject(field.Name) { activeSelf = false };
                panels.Add(panel);
                field.SetValue(script, panel);
            }
            else if (field.FieldType == typeof(Sprite))
                field.SetValue(script, new Sprite { name = field.Name });
            else if (field.FieldType == typeof(Texture2D))
                field.SetValue(script, new Texture2D { name = field.Name });
            else if (field.FieldType == typeof(Image[]))
                field.SetValue(script, levels = Enumerable.Range(0, 30).Select(i => new Image()).ToArray());
        }
    }

    static void Look()
    {
        // A frozen game prints its time scale as 1E-09, and saved keys come in ordinal order.
        Console.WriteLine("scene: " + Application.loadedLevelName);
        Console.WriteLine("panels shown: " + string.Join(" ", panels.Where(p => p.activeSelf).Select(p => p.name)));
        if (levels != null)
            Console.WriteLine("levels: " + string.Join(" ", levels.Select(image => image.sprite?.name)));
        Console.WriteLine("timeScale: " + Time.timeScale.ToString(System.Globalization.CultureInfo.InvariantCulture));
        Console.WriteLine("saved: " + string.Join(" ", PlayerPrefs.Saved.Select(pair => pair.Key + "=" + pair.Value)));
    }
}
