/*
 * Scales the store's down arrow to the screen at startup and advances the store page when it is
 * clicked.
 */
using UnityEngine;
[System.Serializable]
public class fleche_bas_store : MonoBehaviour
{
    public void Start()
    {
        // Scales from a 480 by 320 layout. On a 960-wide screen with x 50: 480/50 = 9.6, and
        // 960/9.6 = 100.
        this.guiTexture.pixelInset = new Rect(
        Screen.width / (480/this.guiTexture.pixelInset.x),
        Screen.height / (320/this.guiTexture.pixelInset.y),
        Screen.width / (480/this.guiTexture.pixelInset.width),
        Screen.height / (320/this.guiTexture.pixelInset.height)
        );
        }
        
    
    
    public void OnMouseDown()
    {
    	GMS_store.page++;
    	
    	// Sound plays only while the new page is 4 or less. From page 4 a press gives 5, stays
    	// silent, and GMS_store clamps it back to 4.
    	if((GMS_store.page <= 4))
    		GameObject.Find("menu_sound").audio.Play();
    }
    public void Update()
    {	
    }
}
