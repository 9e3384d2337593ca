/*
 * Shows a fixed label for computer 1 in a GUIText whose offset and font size are rescaled once
 * from a 480x320 layout.
 */
using UnityEngine;
using System;

[Serializable]
public class computer1 : MonoBehaviour
{
    public virtual void Start()
    {
        int fontscale = this.guiText.fontSize > 0 ? 480 / this.guiText.fontSize : 0;
        // An offset x of 120 gives 4, so on a 1280-wide screen x becomes 320.
        float hscale = 480 / this.guiText.pixelOffset.x;
        float vscale = 320 / this.guiText.pixelOffset.y;
        this.guiText.pixelOffset = new Vector2(Screen.width / hscale, Screen.height / vscale);
        if (fontscale > 0) this.guiText.fontSize = Screen.width / fontscale;
    }
    public virtual void Update()
    {
        this.guiText.text = "Computer 1 ..............";
    }
    public virtual void Main()
    {
    }
}
