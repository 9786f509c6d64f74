/*
 * Hover plays the attached sound; clicking the ButtonStart object loads the NewGame scene.
 */
using System;
using UnityEngine;

[Serializable]
public class StartButton : MonoBehaviour
{
    public AudioClip hover;

    public void OnMouseOver()
    {
        if (!audio.isPlaying)
            audio.Play();
    }

    public void OnMouseDown()
    {
        if (name == "ButtonStart")
            Application.LoadLevel("NewGame");
    }
}
