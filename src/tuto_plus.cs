/*
 * Scales its GUITexture from a 480×320 layout to the current screen at start. A click adds one to
 * animate_tuto.X and plays menu_sound's audio.
 */
using UnityEngine;

[System.Serializable]
public class tuto_plus : MonoBehaviour {

	public virtual void Start () 
	{
		// Each ratio is reference size over inset. An inset x of 240 gives 2, which places the
		// texture at half the screen width.
		var xRatio = (480.000f/guiTexture.pixelInset.x);
		var yRatio = (320.000f/guiTexture.pixelInset.y);
		
		var widthRatio = (480.000f/guiTexture.pixelInset.width);
		var heightRatio = (320.000f/guiTexture.pixelInset.height);
		
		guiTexture.pixelInset = new Rect(Screen.width/xRatio,Screen.height/yRatio,Screen.width/widthRatio,Screen.height/heightRatio);
	}
	
	public virtual void TutoPlus () 
	{
		animate_tuto.X++;
		GameObject.Find("menu_sound").audio.Play();
	}
	
	public virtual void OnMouseDown () 
	{
		TutoPlus();
	}
	
	
	public virtual void Update () 
	{
	}
	
	
	public virtual void Main () {}
}
