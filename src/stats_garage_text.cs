/*
 * Sets a fixed Top Speed label once at start and rescales its GUIText offset and font size from a
 * 480x320 layout to the screen.
 */
using UnityEngine;
using System;

[Serializable]
public class stats_garage_text : MonoBehaviour
{
    public virtual void Start()
    {
        this.guiText.text = "Top Speed .. ";
        int fontscale = this.guiText.fontSize > 0 ? 480 / this.guiText.fontSize : 0;
        float hscale = 480 / this.guiText.pixelOffset.x;
        float vscale = 320 / this.guiText.pixelOffset.y;
        this.guiText.pixelOffset = new Vector2(Screen.width / hscale, Screen.height / vscale);
        if (fontscale > 0) this.guiText.fontSize = Screen.width / fontscale;
    }
    public virtual void Main()
    {
    }
}
