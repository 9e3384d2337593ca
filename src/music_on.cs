/// <summary>
/// Mirrors the off button. A click sets music_save to 1 unless clear_prefs.reset is nonzero. Each
/// frame, musicOn is derived from music_save, and whichever of the on and off labels is not current
/// is dimmed.
/// </summary>
[System.Serializable]
public class music_on : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static bool musicOn = true;
	[System.NonSerialized]
	public static int music_save = 1;
	public virtual void Start()
	{
		float scaleX = 480 / guiTexture.pixelInset.x;
		float scaleY = 320 / guiTexture.pixelInset.y;
		float scaleWidth = 480 / guiTexture.pixelInset.width;
		float scaleHeight = 320 / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new UnityEngine.Rect(UnityEngine.Screen.width / scaleX, UnityEngine.Screen.height / scaleY, UnityEngine.Screen.width / scaleWidth, UnityEngine.Screen.height / scaleHeight);
	}
	public virtual void MusicOn()
	{
		if (clear_prefs.reset == 0)
		{
			music_save = 1;
			UnityEngine.GameObject.Find("menu_sound").audio.Play();
		}
	}
	public virtual void OnMouseDown()
	{
		MusicOn();
	}
	public virtual void Update()
	{
		// Any other value of music_save leaves musicOn as it was.
		if (music_save == 1)
		{
			musicOn = true;
		}

		if (music_save == 0)
		{
			musicOn = false;
		}

		UnityEngine.Color offColor;
		UnityEngine.Color onColor;

		// The current label gets alpha 0.5 and the other gets 0.2; both labels are looked up by
		// name every frame.
		if (musicOn)
		{
			offColor = UnityEngine.GameObject.Find("off_text_music").guiTexture.color;
			offColor.a = 0.2f;
			UnityEngine.GameObject.Find("off_text_music").guiTexture.color = offColor;
			onColor = UnityEngine.GameObject.Find("on_text_music").guiTexture.color;
			onColor.a = 0.5f;
			UnityEngine.GameObject.Find("on_text_music").guiTexture.color = onColor;
		}

		if (!musicOn)
		{
			offColor = UnityEngine.GameObject.Find("off_text_music").guiTexture.color;
			offColor.a = 0.5f;
			UnityEngine.GameObject.Find("off_text_music").guiTexture.color = offColor;
			onColor = UnityEngine.GameObject.Find("on_text_music").guiTexture.color;
			onColor.a = 0.2f;
			UnityEngine.GameObject.Find("on_text_music").guiTexture.color = onColor;
		}
	}
	public virtual void Main()
	{
	}
}
