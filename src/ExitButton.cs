/*
 * Plays the attached AudioSource on hover and quits the application when the ButtonExit object is
 * clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class ExitButton : MonoBehaviour
{
    public AudioClip hover;

    public void OnMouseOver()
    {
        if (!audio.isPlaying)
            audio.Play();
    }

    public void OnMouseDown()
    {
        if (name == "ButtonExit")
            Application.Quit();
    }
}
