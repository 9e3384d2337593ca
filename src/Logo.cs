/*
 * Rescales this GUI texture's pixel inset once at startup, from a 480 by 320 layout to the current
 * screen size.
 */
using UnityEngine;
[System.Serializable]
public class Logo : MonoBehaviour
 {
  public void Start()
    {
        this.guiTexture.pixelInset = new Rect(
        Screen.width / (480/this.guiTexture.pixelInset.x),
        Screen.height / (320/this.guiTexture.pixelInset.y),
        Screen.width / (480/this.guiTexture.pixelInset.width),
        Screen.height / (320/this.guiTexture.pixelInset.height)
        );
        }
 }
