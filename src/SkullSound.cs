using System;
using UnityEngine;

[Serializable]
public class SkullSound : MonoBehaviour
{
    public AudioClip sunlaugh;

    /// <summary>
    /// Plays this object's AudioSource every frame the cursor stays over it.
    /// </summary>
    public void OnMouseOver()
    {
        audio.Play();
    }
}
