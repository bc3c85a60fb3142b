// The start: plays the engine's part for the scripts in src/, reading the user's commands.
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    static GameObject[] objects;
    static Text text;

    public static void Main() => Run(Console.In, Console.Out);

    public static void Run(TextReader input, TextWriter output)
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        SceneManager.sceneLoaded = scene => Load();
        SceneManager.LoadScene("Startmenu");
        // The first pass prints the start.
        for (string line = ""; line != null; line = input.ReadLine())
        {
            string[] words = line.Split(' ');
            if (words[0] == "frame")
            {
                Time.deltaTime = float.Parse(words[1]);
                Input.axes["Horizontal"] = float.Parse(words[2]);
                Input.keysDown = words.Length > 3 ? new() { KeyCode.Space } : new();
                Send(objects, "Update");
            }
            if (words[0] == "hit")
            {
                GameObject a = Find(words[1]), b = Find(words[2]);
                Send(new[] { a }, "OnCollisionEnter2D", new Collision2D { collider = b.components[0] });
                Send(new[] { b }, "OnCollisionEnter2D", new Collision2D { collider = a.components[0] });
            }
            if (words[0] == "click")
            {
                Send(objects, words[1], words[2..]);
            }
            Component player = objects[0].components[0];
            output.WriteLine($"{SceneManager.GetActiveScene().name} x={player.transform.position.x} force=" +
                $"{player.GetComponent<Rigidbody2D>().force.y} {player.GetComponent<Animator>().trigger} {text.text}");
        }
    }

    // Every scene holds the same objects, built anew at each load.
    static void Load()
    {
        text = new Text();
        objects = new[]
        {
            Make("Player", new Transform(), new Rigidbody2D(), new Animator(), new Movement { speed = 5, jumpForce = 300 }, new DieAble()),
            Make("Finish", new LevelEnd()),
            Make("", text, new HelpLevel2 { text = text }, new LevelChanger(), new TimeScript())
        };
        Send(objects, "Start");
    }

    static GameObject Make(string tag, params Component[] components)
    {
        GameObject o = new GameObject { tag = tag, components = components };
        foreach (Component c in components)
        {
            c.gameObject = o;
        }
        return o;
    }

    // A tag that no object has stands for a bare collider with that tag.
    static GameObject Find(string tag) => objects.FirstOrDefault(o => o.tag == tag) ?? Make(tag, new Component());

    // As Unity does: to each component that has a method of that name, public or not.
    static void Send(GameObject[] targets, string message, params object[] arguments)
    {
        foreach (Component c in targets.SelectMany(o => o.components))
        {
            c.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, arguments);
        }
    }
}
