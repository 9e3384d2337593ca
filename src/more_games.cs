/// <summary>
/// Scales its texture from the 480x320 layout. On a click or tap it opens a fixed web address and
/// plays menu_sound, but only once start_game.go is true.
/// </summary>
[System.Serializable]
public class more_games : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static bool toucher2;
	public virtual void Start()
	{
		float scaleX = 480 / guiTexture.pixelInset.x;
		float scaleY = 320 / guiTexture.pixelInset.y;
		float scaleWidth = 480 / guiTexture.pixelInset.width;
		float scaleHeight = 320 / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new UnityEngine.Rect(UnityEngine.Screen.width / scaleX, UnityEngine.Screen.height / scaleY, UnityEngine.Screen.width / scaleWidth, UnityEngine.Screen.height / scaleHeight);
	}
	public virtual void moreGames()
	{
		if (start_game.go)
		{
			UnityEngine.Application.OpenURL("http://www.moregames.example/mobile/moregames1");
			// toucher2 is set here and is not cleared anywhere in this class.
			toucher2 = true;
			UnityEngine.GameObject.Find("menu_sound").audio.Play();
		}
	}
	public virtual void OnMouseDown()
	{
		moreGames();
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
