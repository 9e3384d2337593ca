/*
 * Rescales a GUIText from 480x320 to the screen at start and rewrites the same computer 2 label
 * every frame.
 */
using UnityEngine;
using System;

[Serializable]
public class computer2 : MonoBehaviour
{
    public virtual void Start()
    {
        // A zero font size leaves fontscale at 0, so the size stays as it is.
        int fontscale = this.guiText.fontSize > 0 ? 480 / this.guiText.fontSize : 0;
        float hscale = 480 / this.guiText.pixelOffset.x;
        float vscale = 320 / this.guiText.pixelOffset.y;
        this.guiText.pixelOffset = new Vector2(Screen.width / hscale, Screen.height / vscale);
        if (fontscale > 0) this.guiText.fontSize = Screen.width / fontscale;
    }
    public virtual void Update()
    {
        this.guiText.text = "Computer 2 ..............";
    }
    public virtual void Main()
    {
    }
}
