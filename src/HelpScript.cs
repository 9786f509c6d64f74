/*
 * Plays the attached AudioSource on hover and loads the Help scene when the ButtonHelp object is
 * clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class HelpScript : MonoBehaviour
{
    public AudioClip hover;

    public void OnMouseOver()
    {
        if (!audio.isPlaying)
            audio.Play();
    }

    public void OnMouseDown()
    {
        if (name == "ButtonHelp")
            Application.LoadLevel("Help");
    }
}
