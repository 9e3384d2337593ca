/*
 * Fits its GUI texture to the screen, then flips the static SoundToggle whenever a touch ends over
 * that texture.
 */
using UnityEngine;

public class Sound : MonoBehaviour {
    public static bool SoundToggle = true;

    public void Start(){
    float DivideX = 480/guiTexture.pixelInset.x;
    float DivideY = 320/guiTexture.pixelInset.y;
    float DivideWidth = 480/guiTexture.pixelInset.width;
    float DivideHeight = 320/guiTexture.pixelInset.height;
    guiTexture.pixelInset = new Rect(Screen.width / DivideX,Screen.height / DivideY,Screen.width / DivideWidth,Screen.height / DivideHeight);
    }


    public void Update ()  {
    // Every ended touch in the frame toggles once, so two fingers lifting together leave the
    // setting unchanged.
    foreach (Touch touch in Input.touches) {
            if (touch.phase == TouchPhase.Ended && guiTexture.HitTest(touch.position))
       SoundToggle = !SoundToggle;
   }
}
    
}
