/*
 * Runs a console loop that replays text commands against a small balloon scene and prints its
 * state after each one. Level.Load builds the scene, then each line is either a number of seconds
 * to simulate, a "click N" on a balloon, or a message name sent to the Menu object. The loop stops
 * at end of input or once the quit flag is set.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

Level.Load();
string line;
while ((line = Console.ReadLine()) != null)
{
    Level.Play(line);
    if (Application.quit)
        break;
    var objects = Player.scene.Select(o => $"{o.name} {o.transform.position.x:0.0}");
    Console.WriteLine($"{Player.time:0.0}s scene {SceneManager.GetActiveScene().buildIndex}: {string.Join(", ", objects)}");
}

public static class Level
{
    public static void Load()
    {
        var balloon = new Poptracker { name = "TestBalloon", bubbleParticles = new GameObject { name = "BubbleParticles" }, pop = new AudioSource(), poplength = new AudioClip { length = 0.5f } };
        // The template balloon is not added to the scene list, so Balloons() counts only copies
        // placed in the scene.
        Player.scene = new() { new SpawnBalloon { name = "BalloonSpawner", TestBalloon = balloon, MaxBalloons = 10 }, new SceneLoader { name = "Menu" } };
        SceneManager.sceneCountInBuildSettings = 3;
    }

    public static void Play(string line)
    {
        // "3" runs 30 frames of 0.1 s each, advancing Player.time by 3.0.
        if (int.TryParse(line, out int seconds))
            for (int i = 0; i < seconds * 10; i++)
                Player.Frame(0.1f);
        else if (line.StartsWith("click "))
            Balloons()[int.Parse(line[6..])].SendMessage("OnMouseDown");
        else
            GameObject.Find("Menu").SendMessage(line);
    }

    public static Poptracker[] Balloons() => Player.scene.OfType<Poptracker>().ToArray();
}
