// Stand-in for the Unity engine: only the members the scripts in src/ call.
using System.Collections.Generic;
using System.Numerics;
using Q = System.Numerics.Quaternion;

namespace UnityEngine;

public class GameObject
{
    static List<GameObject> all = new();
    public string name, tag;
    public Transform transform = new();
    public AudioSource audio;

    public GameObject(string name) { this.name = name; all.Add(this); }

    /// <summary>
    /// Only sets gameObject; unlike Unity, the object keeps no list of its components.
    /// </summary>
    public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };

    public static GameObject FindWithTag(string tag) => all.Find(g => g.tag == tag);
}

public class Component
{
    public GameObject gameObject;
    public string name => gameObject.name;
    public Transform transform => gameObject.transform;
    public AudioSource audio => gameObject.audio;
}

public class MonoBehaviour : Component { }

public class AudioClip { }

public class AudioSource
{
    public bool isPlaying;
    public float time;

    // Restarts a playing clip.
    public void Play() => (isPlaying, time) = (true, 0);
}

public class Transform
{
    public Vector3 position;
    public Q rotation = Q.Identity;
    public Vector3 forward => Vector3.Transform(Vector3.UnitZ, rotation);
}

public static class Quaternion
{
    public static Q Slerp(Q a, Q b, float t) => Q.Slerp(a, b, System.Math.Clamp(t, 0, 1));

    // CreateWorld turns +Z to -forward.
    public static Q LookRotation(Vector3 forward) =>
        Q.CreateFromRotationMatrix(Matrix4x4.CreateWorld(Vector3.Zero, -forward, Vector3.UnitY));
}

public static class Time
{
    public static float deltaTime;
}

public static class Application
{
    public static string loadedLevelName;
    public static bool quit;

    /// <summary>
    /// Only records the name, where Unity loads that level.
    /// </summary>
    public static void LoadLevel(string name) => loadedLevelName = name;

    public static void Quit() => quit = true;
}
