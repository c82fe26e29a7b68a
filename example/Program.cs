using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

// Does the engine's part: builds the active scene and plays it from standard input, one line a step.
public static class Program
{
    static string built;

    public static void Main()
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Load("Menu");
        Print();
        string line;
        while (!Application.quitRequested && (line = Console.ReadLine()) != null)
        {
            Step(line);
            Print();
        }
    }

    // Starts the game over at time 0 in the named scene.
    public static void Load(string scene)
    {
        Engine.Reset(scene);
        Scenes.Build(scene);
        built = scene;
    }

    // "click BUTTON" presses a menu button, then one frame; otherwise the names held for a frame,
    // NAME=1 or NAME=-1 for an axis, and a last word *N for N frames.
    public static void Step(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 2 && words[0] == "click")
        {
            MainMenu menu = Find<MainMenu>();
            MethodInfo button = typeof(MainMenu).GetMethod(words[1]);
            if (menu == null || button == null)
            {
                Console.WriteLine("no button " + words[1] + " here");
                return;
            }
            button.Invoke(menu, null);
            words = new string[0];
        }
        int times = 1;
        if (words.Length > 0 && words[words.Length - 1].StartsWith("*"))
        {
            times = int.Parse(words[words.Length - 1].Substring(1));
            Array.Resize(ref words, words.Length - 1);
        }
        for (int i = 0; i < times && !Application.quitRequested; i++)
        {
            foreach (string word in words)
            {
                string[] parts = word.Split('=');
                Input.Set(parts[0], parts.Length > 1 ? float.Parse(parts[1], CultureInfo.InvariantCulture) : 1);
            }
            Engine.Frame();
            string scene = SceneManager.GetActiveScene().name;
            if (scene != built)
            {
                Scenes.Build(scene);
                built = scene;
            }
        }
    }

    public static T Find<T>() where T : Component
    {
        foreach (GameObject obj in SceneManager.GetActiveScene().GetRootGameObjects())
        {
            T found = obj.GetComponent<T>();
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    // The game time and scene, then each live object with what the scripts keep on it.
    static void Print()
    {
        Console.WriteLine($"t={Time.time:0.00}s scene {SceneManager.GetActiveScene().name}");
        foreach (GameObject obj in SceneManager.GetActiveScene().GetRootGameObjects())
        {
            Vector3 at = obj.transform.position;
            string line = $"  {obj.name} ({at.x:0.00}, {at.y:0.00})";
            if (obj.GetComponent<Player>() != null)
            {
                line += " weapon " + obj.GetComponent<Player>().weapon;
            }
            if (obj.GetComponent<Player2>() != null)
            {
                line += " weapon " + obj.GetComponent<Player2>().weapon;
            }
            if (obj.GetComponent<item>() != null)
            {
                line += " weapon " + obj.GetComponent<item>().weapon;
            }
            SpriteRenderer shown = obj.GetComponent<SpriteRenderer>();
            if (shown != null && shown.sprite != null)
            {
                line += " sprite " + shown.sprite.name;
            }
            Rigidbody2D body = obj.GetComponent<Rigidbody2D>();
            if (body != null)
            {
                line += $" velocity ({body.velocity.x:0.##}, {body.velocity.y:0.##})";
            }
            Console.WriteLine(line);
        }
    }
}
