// Does the engine's part: builds objects, sends messages, prints results.
using System;
using System.Numerics;
using UnityEngine;

public class Program
{
    /// <summary>
    /// Each call makes a new GameObject with its own AudioSource, so every component's sound state
    /// is separate; the stub also registers the object for tag searches.
    /// </summary>
    public static T Add<T>(string name) where T : Component, new()
        => new GameObject(name) { audio = new AudioSource() }.AddComponent<T>();

    public static nightmare Spawn(Vector3 player)
    {
        new GameObject("Player") { tag = "PlayerOne" }.transform.position = player;
        var enemy = Add<nightmare>("Nightmare");
        // Awake runs before Start, as in Unity, and both run once before any Update.
        enemy.Awake();
        enemy.Start();
        return enemy;
    }

    public static Component[] Menu() => [Add<StartButton>("ButtonStart"), Add<HelpScript>("ButtonHelp"), Add<SkullSound>("Skull"), Add<ExitButton>("ButtonExit")];

    public static void Main()
    {
        foreach (var s in Menu())
        {
            foreach (var m in new[] { "OnMouseOver", "OnMouseDown" })
                s.GetType().GetMethod(m)?.Invoke(s, null);
            Console.WriteLine($"{s.name}: sound {s.audio.isPlaying}, level {Application.loadedLevelName}, quit {Application.quit}");
        }

        var enemy = Spawn(new Vector3(6, 0, -6));
        // A fixed half-second frame makes each Update's step repeatable.
        Time.deltaTime = 0.5f;
        for (int i = 0; i < 4; i++)
        {
            enemy.Update();
            Console.WriteLine($"Nightmare at {enemy.transform.position:0.00}");
        }
    }
}
