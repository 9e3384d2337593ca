/// <summary>
/// Scales its texture from the 480x320 layout once. Then, every frame, it writes the three medal
/// counts from resultat_temps, as "x" plus the number, into or_text, silver_text and bronze_text.
/// </summary>
[System.Serializable]
public class medailles_garage_text : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		float scaleX = 480 / guiTexture.pixelInset.x;
		float scaleY = 320 / guiTexture.pixelInset.y;
		float scaleWidth = 480 / guiTexture.pixelInset.width;
		float scaleHeight = 320 / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new UnityEngine.Rect(UnityEngine.Screen.width / scaleX, UnityEngine.Screen.height / scaleY, UnityEngine.Screen.width / scaleWidth, UnityEngine.Screen.height / scaleHeight);
	}
	public virtual void Update()
	{
		// The counts are read again each frame, so a change made elsewhere shows on the next
		// frame.
		UnityEngine.GameObject.Find("or_text").guiText.text = "x" + resultat_temps.points1;
		UnityEngine.GameObject.Find("silver_text").guiText.text = "x" + resultat_temps.points2;
		UnityEngine.GameObject.Find("bronze_text").guiText.text = "x" + resultat_temps.points3;
	}
	public virtual void Main()
	{
	}
}
