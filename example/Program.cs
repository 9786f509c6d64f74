// The engine's part for the scripts in src/: builds objects, sends messages, prints what came of them.
using System;
using System.Numerics;
using UnityEngine;

public class Program
{
    public static T Add<T>(string name) where T : Component, new()
        => new GameObject(name) { audio = new AudioSource { clip = new AudioClip() } }.AddComponent<T>();

    public static void Main()
    {
        foreach (var s in new Component[] { Add<StartButton>("ButtonStart"), Add<HelpScript>("ButtonHelp"), Add<SkullSound>("Skull"), Add<ExitButton>("ButtonExit") })
        {
            foreach (var m in new[] { "OnMouseOver", "OnMouseDown" })
                s.GetType().GetMethod(m)?.Invoke(s, null);
            Console.WriteLine($"{s.name}: sound {s.audio.isPlaying}, level {Application.loadedLevelName}, quit {Application.quit}");
        }

        new GameObject("Player") { tag = "PlayerOne" }.transform.position = new Vector3(6, 0, -6);
        var enemy = Add<nightmare>("Nightmare");
        enemy.Awake();
        enemy.Start();
        Time.deltaTime = 0.5f;
        for (int i = 0; i < 4; i++)
        {
            enemy.Update();
            Console.WriteLine($"Nightmare at {enemy.transform.position:0.00}");
        }
    }
}
