[System.Serializable]
public class more_games2 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Same 480x320 scaling as the textures, applied to the offset and the font size. fontRatio
	/// uses integer division: a fontSize of 20 gives 24, and on a 960-wide screen the size becomes
	/// 40. A fontSize of 7 gives 68, so the size becomes 14, not 14.1. A fontSize of 0 (the font's
	/// own) is left as it is.
	/// </summary>
	public virtual void Start()
	{
		int fontRatio = guiText.fontSize > 0 ? 480 / guiText.fontSize : 0;
		float offsetX = 480 / guiText.pixelOffset.x;
		float offsetY = 320 / guiText.pixelOffset.y;
		guiText.pixelOffset = new UnityEngine.Vector2(UnityEngine.Screen.width / offsetX, UnityEngine.Screen.height / offsetY);
		if (fontRatio > 0) guiText.fontSize = UnityEngine.Screen.width / fontRatio;
	}
	public virtual void OnMouseDown()
	{
		UnityEngine.Application.OpenURL("http://www.moregames.example/mobile/moregames1");
		UnityEngine.GameObject.Find("menu_sound").audio.Play();
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
