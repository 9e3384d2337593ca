using UnityEngine;
[System.Serializable]
public class fleche_top_store : MonoBehaviour
{
    /// <summary>
    /// Same 480x320 scaling as the down arrow. For example, a height of 32 on a 640-high screen
    /// becomes 640 / (320/32) = 64.
    /// </summary>
    public void Start()
    {
        this.guiTexture.pixelInset = new Rect(
        Screen.width / (480/this.guiTexture.pixelInset.x),
        Screen.height / (320/this.guiTexture.pixelInset.y),
        Screen.width / (480/this.guiTexture.pixelInset.width),
        Screen.height / (320/this.guiTexture.pixelInset.height)
        );
        }
        
    
    
    public void OnMouseDown()
    {
    	// The arrow may push page to 0. GMS_store clamps it back to 1.
    	GMS_store.page--;
    	
    	// The click sound plays only when the page actually moves, not when pressing past the first
    	// page.
    	if((GMS_store.page >= 1))
    		GameObject.Find("menu_sound").audio.Play();
    }
    public void Update()
    {	
    }
}
