using UnityEngine;

[System.Serializable]
public class website : MonoBehaviour {

	/// <summary>
	/// Scales the label's offset and font size from a 480x320 reference layout to the current
	/// screen.
	/// </summary>
	public virtual void Start () 
	{
		// This is integer division: font 24 gives 20, and font 25 gives 19. A font size of 0 (the
		// font's own) is left as it is.
		var fontRatio = guiText.fontSize > 0 ? 480/guiText.fontSize : 0;
		
		
		var xRatio = (480.000f/guiText.pixelOffset.x);
		var yRatio = (320.000f/guiText.pixelOffset.y);
		
		guiText.pixelOffset = new Vector2(Screen.width/xRatio,Screen.height/yRatio);
		if (fontRatio > 0) guiText.fontSize = Screen.width/fontRatio;
	}
	
	
	public virtual void OnMouseDown () 
	{
		Application.OpenURL("http://studio.example");
	}
	
	public virtual void Update () 
	{
		
	}
	
	
	
	public virtual void Main () 
	{
	}
}
