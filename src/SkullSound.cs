using System;
using UnityEngine;

[Serializable]
public class SkullSound : MonoBehaviour
{
    public AudioClip sunlaugh;

    /// <summary>
    /// Plays this object's AudioSource under the cursor, unless already playing.
    /// </summary>
    public void OnMouseOver()
    {
        if (!audio.isPlaying)
            audio.Play();
    }
}
