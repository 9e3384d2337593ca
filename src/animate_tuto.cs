/*
 * Shows one of four tutorial pages chosen by the static X, writes the page number to pages, and
 * dims the arrow that would leave the range.
 */
using UnityEngine;

public class animate_tuto : MonoBehaviour {
    
    // this array holds all the frames of the animation.
    public Texture2D[] frames;
    public static int X = 0;
    
    public int X_text;
    
    public void Start(){
    // Resetting the shared index here makes each load start on the first page.
    X = 0;
    float DivideX = 480/guiTexture.pixelInset.x;
    float DivideY = 320/guiTexture.pixelInset.y;
    float DivideWidth = 480/guiTexture.pixelInset.width;
    float DivideHeight = 320/guiTexture.pixelInset.height;
    guiTexture.pixelInset = new Rect(Screen.width / DivideX,Screen.height / DivideY,Screen.width / DivideWidth,Screen.height / DivideHeight);
    }
    public void FixedUpdate () {
    if (X == 0)
    {
    X_text = 1;
    }
    
    if (X == 1)
    {
    X_text = 2;
    }
    
   if (X == 2)
   {
    X_text = 3;
   }
   
  if (X == 3)
   {
    X_text = 4;
   }
// This is written before X is clamped, so for an X outside 0 to 3 the previous page number stays
// for one step.
GameObject.Find("pages").guiText.text = ""+X_text;
if(X > 3)
X = 3;
if(X == 3)
{
Color arrowColor = GameObject.Find("fleche_tuto2").guiTexture.color;
arrowColor.a = 0.2f;
GameObject.Find("fleche_tuto2").guiTexture.color = arrowColor;
}
else
{
Color arrowColor = GameObject.Find("fleche_tuto2").guiTexture.color;
arrowColor.a = 0.5f;
GameObject.Find("fleche_tuto2").guiTexture.color = arrowColor;
}
if(X < 0)
X = 0;
if(X == 0)
{
Color arrowColor = GameObject.Find("fleche_tuto").guiTexture.color;
arrowColor.a = 0.2f;
GameObject.Find("fleche_tuto").guiTexture.color = arrowColor;
}
else
{
Color arrowColor = GameObject.Find("fleche_tuto").guiTexture.color;
arrowColor.a = 0.5f;
GameObject.Find("fleche_tuto").guiTexture.color = arrowColor;
}
    
    // display the frame.
    guiTexture.texture = frames[X];
}

}
