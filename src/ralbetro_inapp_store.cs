/*
 * Fits its GUI texture to the screen; a click loads level 37, plays menu_sound and starts the
 * activity indicator.
 */
using UnityEngine;

 public class ralbetro_inapp_store : MonoBehaviour {
 
 public void Start(){
 float DivideX = 480/guiTexture.pixelInset.x;
    float DivideY = 320/guiTexture.pixelInset.y;
    float DivideWidth = 480/guiTexture.pixelInset.width;
    float DivideHeight = 320/guiTexture.pixelInset.height;
    guiTexture.pixelInset = new Rect(Screen.width / DivideX,Screen.height / DivideY,Screen.width / DivideWidth,Screen.height / DivideHeight);
}
 
 public void Inapp(){
 // Unlike ChangeCars, this does not wait for Welcome_script.skippy.
 Application.LoadLevel(37);
 GameObject.Find("menu_sound").audio.Play();
 Handheld.StartActivityIndicator();
 }
 public void OnMouseDown (){ 
 Inapp();
 }
public void Update(){
}

}
