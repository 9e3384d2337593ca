/// <summary>
/// Keeps the music player alive across scene loads. Each frame it mutes or unmutes menu_sound and
/// the current track from the saved settings.
/// </summary>
[System.Serializable]
public class music_dontdestroy : UnityEngine.MonoBehaviour
{
	public UnityEngine.AudioSource[] music;
	[System.NonSerialized]
	public static int track;
	public virtual void Awake()
	{
		UnityEngine.Object.DontDestroyOnLoad(this);
	}
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		if (sound_on.sound_save == 1)
		{
			UnityEngine.GameObject.Find("menu_sound").audio.mute = false;
		}

		if (sound_on.sound_save == 0)
		{
			UnityEngine.GameObject.Find("menu_sound").audio.mute = true;
		}

		// When the current track stops, the next one starts, wrapping from index 3 back to 0. So
		// music needs at least four entries: 3 goes to 4, which becomes 0.
		if (!music[track].isPlaying)
		{
			track++;

			if (track > 3)
			{
				track = 0;
			}

			music[track].Play();
		}

		if (music_on.music_save == 1)
		{
			music[track].audio.mute = false;
		}

		if (music_on.music_save == 0)
		{
			music[track].audio.mute = true;
		}
	}
	public virtual void Main()
	{
	}
}
