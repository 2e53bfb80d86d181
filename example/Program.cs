/*
 * Builds a fixed world of named objects and scripts, then runs one engine frame per line of
 * standard input. A line starting with "click " sends OnClick to the named object, and any other
 * line lists the keys held in that frame. After each frame it prints the time scale and the
 * position of every active object. It stops at end of input or once Engine.quit is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using static System.FormattableString;

// Does the Unity editor's part: builds the one world of every script, then plays one frame per line of standard input.
public class Program
{
    static GameObject Make(string name, float x, float y)
    {
        var o = new GameObject(name);
        o.transform.position = new Vector3(x, y);
        return o;
    }

    // The objects and the values that a scene's Inspector would give.
    public static void BuildWorld()
    {
        // Reset empties the object list and the engine's other static state, so each call, one per
        // test, gives a fresh world rather than a second copy.
        Engine.Reset();
        var player = Make("Player", 0, 0);
        player.AddComponent<Player>().speed = 5;
        player.AddComponent<CLEAR>();
        player.AddComponent<villain>();
        Make("villain", 0, 4).AddComponent<villain2>();
        Make("pplayer", 0, -10).AddComponent<pplayer>().speed = 2;
        Make("Main Camera", 0, -10).AddComponent<comera>().speed = 2;
        Make("maguma", 0, 5).AddComponent<maguma>().speed = 1;
        // GameManager runs before PauseText, so Pause2 hides the text in the frame that resumes play.
        var manager = Make("GameManager", 20, 0);
        manager.AddComponent<Pause>();
        var pause3 = manager.AddComponent<Pause3>();
        manager.AddComponent<QuitHandler>();
        manager.AddComponent<StartSceneLoader>();
        manager.AddComponent<change>();
        manager.AddComponent<change2>();
        var text = Make("PauseText", 20, 20);
        text.AddComponent<Pause2>();
        // The field is private, so it is set by reflection. If it were renamed, GetField would
        // give null and this line would throw.
        typeof(Pause3).GetField("text", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(pause3, text);
        Make("StartButton", 20, -5).AddComponent<camera>();
        Make("BackButton", 20, -10).AddComponent<BottonScript>();
    }

    public static void Main()
    {
        BuildWorld();
        string line;
        while (!Engine.quit && (line = Console.ReadLine()) != null)
        {
            var keys = new List<KeyCode>();
            if (line.StartsWith("click "))
            {
                // An unknown name gives null, so no message is sent, but the frame still runs with
                // no keys held.
                Engine.Find(line.Substring(6))?.SendMessage("OnClick");
            }
            else
            {
                foreach (var word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
                {
                    // IsDefined rejects numbers outside the enum, such as "99", which TryParse
                    // alone would accept. Names match case-sensitively, so "w" is reported as
                    // unknown.
                    if (Enum.TryParse(word, out KeyCode key) && Enum.IsDefined(key))
                    {
                        keys.Add(key);
                    }
                    else
                    {
                        Console.WriteLine("unknown key " + word);
                    }
                }
            }
            Engine.Frame(keys.ToArray());
            // Inactive objects are left out, and Invariant keeps a dot as the decimal separator,
            // so a position of 0.2, -9 prints as "(0.2, -9)".
            var shown = Engine.objects.Where(o => o.activeSelf)
                .Select(o => Invariant($"{o.name} ({o.transform.position.x:0.##}, {o.transform.position.y:0.##})"));
            Console.WriteLine(Invariant($"timeScale {Time.timeScale}; ") + string.Join("; ", shown));
        }
    }
}
