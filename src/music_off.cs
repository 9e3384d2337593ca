/// <summary>
/// Scales its texture from the 480x320 layout. When clicked, it sets the shared music setting to
/// off and plays menu_sound.
/// </summary>
[System.Serializable]
public class music_off : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		float scaleX = 480 / guiTexture.pixelInset.x;
		float scaleY = 320 / guiTexture.pixelInset.y;
		float scaleWidth = 480 / guiTexture.pixelInset.width;
		float scaleHeight = 320 / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new UnityEngine.Rect(UnityEngine.Screen.width / scaleX, UnityEngine.Screen.height / scaleY, UnityEngine.Screen.width / scaleWidth, UnityEngine.Screen.height / scaleHeight);
	}
	public virtual void MusicOff()
	{
		// The tap does nothing while clear_prefs.reset is not 0.
		if (clear_prefs.reset == 0)
		{
			music_on.music_save = 0;
			UnityEngine.GameObject.Find("menu_sound").audio.Play();
		}
	}
	public virtual void OnMouseDown()
	{
		MusicOff();
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
