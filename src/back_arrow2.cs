/*
 * Swaps this GUITexture between the default and hover textures as the pointer enters and leaves
 * it, and loads scene 4 when a click is released.
 */
using UnityEngine;
 
 
[System.Serializable]
[ExecuteInEditMode]
public class back_arrow2 : MonoBehaviour {
    public Texture2D defaultTexture;
    public Texture2D hoverTexture;
	
	public virtual void OnMouseEnter ()
	{
		GetComponent<GUITexture>().texture = hoverTexture;
	}
	public virtual void OnMouseExit ()
	{
	    GetComponent<GUITexture>().texture = defaultTexture;
	}	
	public virtual void OnMouseUp ()
	{
		Application.LoadLevel(4);
	}	
}
