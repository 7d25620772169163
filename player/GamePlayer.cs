using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

/// <summary>
/// The start: does the engine's part and no more. It launches the game scene and turns typed
/// commands into frames, input, pointer and physics events.
/// </summary>
public static class GamePlayer
{
    public static void Launch(string dataPath, RuntimePlatform platform, SystemLanguage language)
    {
        StandIn.Reset(dataPath, platform, language);
        // Closing alerts first means an alert left open by a previous launch cannot be answered in
        // this one.
        PaperPlaneTools.Alert.CloseAll();
        StandIn.RegisterScene(GameScene.Name, GameScene.Build);
        // The assembly that holds GameControl is the one whose scripts are launched.
        StandIn.Launch(typeof(GameControl).Assembly);
    }

    /// <summary>Runs one command line; false for "quit".</summary>
    public static bool Run(string line)
    {
        int comment = line.IndexOf('#');
        // A null separator array splits on any whitespace, and RemoveEmptyEntries drops the empty
        // pieces between repeated spaces; "move Main Camera 1 2 # note" gives move, Main, Camera,
        // 1, 2.
        string[] words = (comment >= 0 ? line.Substring(0, comment) : line).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        // A blank or comment-only line does nothing and keeps the session going.
        if (words.Length == 0)
        {
            return true;
        }
        try
        {
            // Missing words (IndexOutOfRangeException), bad numbers (FormatException) and unknown
            // objects (ArgumentException) all land in the catch below.
            return Execute(words);
        }
        catch (Exception e)
        {
            Console.WriteLine("bad command: " + line.Trim() + " (" + e.Message + ")");
            return true;
        }
    }

    static bool Execute(string[] w)
    {
        // A name may hold spaces ("Main Camera"): it runs to the end, or up to the numbers after it.
        string name = string.Join(" ", w, 1, Math.Max(0, w.Length - 1));
        // For move Main Camera 1 2 (5 words), named joins 2 words from index 1, giving "Main
        // Camera", while name would be "Main Camera 1 2"; Math.Max keeps the count from going
        // negative on short lines.
        string named = string.Join(" ", w, 1, Math.Max(0, w.Length - 3));
        switch (w[0])
        {
            case "quit":
                return false;
            case "frames":
                // A count of zero or less runs no frames.
                for (int i = int.Parse(w[1]); i > 0; i--)
                {
                    StandIn.Frame();
                }
                break;
            case "press":
                StandIn.Press(true);
                break;
            case "release":
                StandIn.Press(false);
                break;
            case "hover":
                // With no name, null is passed, which stands for the pointer being over nothing.
                StandIn.Hover(w.Length > 1 ? Active(name) : null);
                break;
            case "click":
                Button button = Active(name).GetComponent<Button>();
                StandIn.Guard(() => button.onClick.Invoke());
                break;
            case "move":
                GameObject moved = Active(named);
                // Only x and y come from the command; z is kept from the current position.
                moved.transform.position = new Vector3(Number(w[w.Length - 2]), Number(w[w.Length - 1]), moved.transform.position.z);
                break;
            case "velocity":
                Active(named).GetComponent<Rigidbody2D>().velocity = new Vector2(Number(w[w.Length - 2]), Number(w[w.Length - 1]));
                break;
            case "enter":
            case "stay":
            case "exit":
                // The command word becomes the message name: "enter" gives OnTriggerEnter2D and
                // "exit" gives OnTriggerExit2D.
                string message = "OnTrigger" + char.ToUpperInvariant(w[0][0]) + w[0].Substring(1) + "2D";
                GameObject a = Active(w[1]), b = Active(w[2]);
                // Each object receives the message with the other object's collider, so both sides
                // see the contact.
                StandIn.Send(a, message, b.GetComponent<Collider2D>());
                StandIn.Send(b, message, a.GetComponent<Collider2D>());
                break;
            case "collide":
                GameObject first = Active(w[1]), second = Active(w[2]);
                Vector2 point = new Vector2(Number(w[3]), Number(w[4]));
                // Both objects get a collision at the same contact point, each naming the other's
                // collider.
                StandIn.Send(first, "OnCollisionEnter2D", new Collision2D(second.GetComponent<Collider2D>(), point));
                StandIn.Send(second, "OnCollisionEnter2D", new Collision2D(first.GetComponent<Collider2D>(), point));
                break;
            case "page":
                HorizontalScrollSnap snap = Active(w[1]).GetComponent<HorizontalScrollSnap>();
                StandIn.Guard(() => snap.ChangePage(int.Parse(w[2])));
                break;
            case "scroll":
                GameObject view = Active(w[1]);
                ScrollView scrollView = view.GetComponent<ScrollView>();
                // The order follows a real drag: start it, set where the content was dragged to
                // and how fast it moves, then end it, so EndDrag reads the new offset and
                // velocity.
                StandIn.Guard(scrollView.StartDrag);
                ScrollRect scrollRect = view.GetComponent<ScrollRect>();
                scrollRect.content.offsetMin = new Vector2(Number(w[2]), 0f);
                scrollRect.velocity = new Vector2(Number(w[3]), 0f);
                StandIn.Guard(scrollView.EndDrag);
                break;
            case "alert":
                // The word must be positive, negative or neutral, and Answer applies it to the
                // newest open alert.
                if (!PaperPlaneTools.Alert.Answer(w[1]))
                {
                    Console.WriteLine("no open alert with a " + w[1] + " button");
                }
                break;
            case "show":
                Show(name);
                break;
            default:
                Console.WriteLine("unknown command: " + w[0]);
                break;
        }
        return true;
    }

    static float Number(string text)
    {
        // InvariantCulture makes "1.5" parse the same on any machine locale.
        return float.Parse(text, CultureInfo.InvariantCulture);
    }

    static GameObject Active(string name)
    {
        GameObject found = GameObject.Find(name);
        if (found == null)
        {
            // Failing here gives a message naming the object, instead of a null reference later in
            // the command.
            throw new ArgumentException("no active object " + name);
        }
        return found;
    }

    /// <summary>Whether the object is active, then what a player sees of it and its children.</summary>
    static void Show(string name)
    {
        GameObject target = StandIn.Find(name, true);
        if (target == null)
        {
            Console.WriteLine(name + ": not in the scene");
            return;
        }
        Console.WriteLine(name + ": " + (target.activeInHierarchy ? "active" : "inactive") + " at " + target.transform.position);
        foreach (GameObject go in StandIn.Tree(target))
        {
            string state = go.activeInHierarchy ? "" : " (inactive)";
            foreach (Graphic g in go.GetComponents<Graphic>())
            {
                // Newlines are escaped so that each graphic stays on one output line.
                string text = g is Text t ? " \"" + t.text.Replace("\n", "\\n") + "\"" : "";
                Console.WriteLine("  " + g.GetType().Name + " " + go.name + state + " alpha " + Format(g.color.a) + text + SpritePath(g is Image i ? i.sprite : null));
            }
            foreach (SpriteRenderer r in go.GetComponents<SpriteRenderer>())
            {
                Console.WriteLine("  SpriteRenderer " + go.name + state + " alpha " + Format(r.color.a) + " material alpha " + Format(r.material.color.a) + SpritePath(r.sprite));
            }
            foreach (PointEffector2D e in go.GetComponents<PointEffector2D>())
            {
                Console.WriteLine("  PointEffector2D " + go.name + state + " force " + Format(e.forceMagnitude));
            }
            foreach (Camera c in go.GetComponents<Camera>())
            {
                Console.WriteLine("  Camera " + go.name + " background " + c.backgroundColor);
            }
            foreach (Canvas c in go.GetComponents<Canvas>())
            {
                Console.WriteLine("  Canvas " + go.name + (c.enabled ? " enabled" : " disabled"));
            }
        }
    }

    /// <summary>The Resources path a sprite was loaded from, if any.</summary>
    static string SpritePath(Sprite sprite)
    {
        return sprite != null ? " sprite " + sprite.name : "";
    }

    static string Format(float value)
    {
        // At most two decimals, with trailing zeros dropped: 0.456 prints as 0.46 and 1 prints as
        // 1.
        return value.ToString("0.##", CultureInfo.InvariantCulture);
    }
}
