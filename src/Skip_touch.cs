/*
 * Fits its GUI texture to the screen at start; a click loads level 6, plays menu_sound and shows
 * the activity indicator.
 */
using UnityEngine;

public class Skip_touch : MonoBehaviour {
    
public void Start(){

float DivideX = 480/guiTexture.pixelInset.x;
    float DivideY = 320/guiTexture.pixelInset.y;
    float DivideWidth = 480/guiTexture.pixelInset.width;
    float DivideHeight = 320/guiTexture.pixelInset.height;
    // Each value becomes value*screen/480 or /320: an x of 48 on a 960-wide screen gives divisor
    // 10, so the new x is 96.
    guiTexture.pixelInset = new Rect(Screen.width / DivideX,Screen.height / DivideY,Screen.width / DivideWidth,Screen.height / DivideHeight);

}

public void Skip(){
Application.LoadLevel(6);
GameObject.Find("menu_sound").audio.Play();
Handheld.StartActivityIndicator();
}
public void OnMouseDown(){
 Skip();
 }
public void Update(){
}
}
