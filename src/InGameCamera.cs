/*
 * Removes the menu music object on wake, then each frame sets global listener pause and volume
 * from Sound.SoundToggle, with the RetryPause texture overriding volume.
 */
using System;
using UnityEngine;

[Serializable]
public class InGameCamera : MonoBehaviour
{
    private GameObject RetryPause;

    public virtual void Awake()
    {
        Destroy(GameObject.Find("MenuMusic(Clone)"));
        RetryPause = GameObject.Find("RetryPause");
        AudioListener.pause = true;
        AudioListener.volume = 0f;
    }

    public virtual void Update()
    {
        if (Sound.SoundToggle)
        {
            AudioListener.pause = false;
            AudioListener.volume = 1f;
            audio.mute = false;
        }
        if (!Sound.SoundToggle)
        {
            AudioListener.pause = true;
            AudioListener.volume = 0f;
            audio.mute = true;
        }
        // Runs after the toggle, so it sets the final volume: 0 while RetryPause is shown,
        // otherwise 1, even when the toggle has the listener paused.
        if (RetryPause.guiTexture.enabled)
        {
            AudioListener.volume = 0f;
        }
        if (!RetryPause.guiTexture.enabled)
        {
            AudioListener.volume = 1f;
        }
    }

    public virtual void Main()
    {
    }
}
