/*
 * Keeps one menu music object alive across scene loads and mutes or unmutes all audio each frame
 * from Sound.SoundToggle.
 */
using UnityEngine;
[System.Serializable]
public class MenusCamera : MonoBehaviour
 {
  public GameObject Music;
  
      public void Awake()
      {
          // Looking up the clone by name before instantiating stops a reloaded menu from creating
          // a second music player.
          if (GameObject.Find("MenuMusic(Clone)")==null)
          {
          	Instantiate(Music, transform.position,transform.rotation);
          }
          DontDestroyOnLoad(GameObject.Find("MenuMusic(Clone)"));
          // Audio starts muted until Update reads the toggle.
          AudioListener.pause = true;
          AudioListener.volume = 0;
      }
      public void Update()
      {
      	if(Sound.SoundToggle == true)
      	{
          	AudioListener.pause = false;
          	AudioListener.volume = 1;
        }
        if(Sound.SoundToggle == false)
      	{
          	AudioListener.pause = true;
          	AudioListener.volume = 0;
        }
      }
 }
