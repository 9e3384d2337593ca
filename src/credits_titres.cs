using UnityEngine;

[System.Serializable]
public class credits_titres : MonoBehaviour
{
	public Font iPadFont;
	public Font iPadFont2;
	public Material iPadMat;
	public Material iPadMat2;
	private GUIText names;
	private GUIText web1;
	void Awake()
	{
		names = GameObject.Find("noms").guiText;
		web1 = GameObject.Find("web").guiText;
	}
	void Start()
	{
		// Integer division: the scale factor is truncated, so sizes are approximate. A font size of
		// 0 (the font's own) is left as it is.
		int fontRatio = guiText.fontSize > 0 ? 480/guiText.fontSize : 0;  
		float xRatio = 480/guiText.pixelOffset.x;  
		float yRatio = 320/guiText.pixelOffset.y;  
		guiText.pixelOffset = new Vector2 (Screen.width/ xRatio, Screen.height/ yRatio);
		if (fontRatio > 0) guiText.fontSize = Screen.width/fontRatio;  
	}
	void Update ()
	{
		guiText.text = "- Developper -\n\n\n- Music -\n\n\n- Support Team -";
		names.text = "Sam Porter\n\n\nBeatMaker\n\n\nAlex Porter\nChris Porter\nJordan Reyes";
	}
}
