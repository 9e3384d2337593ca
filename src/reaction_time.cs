/*
 * Fits its GUIText to the screen once, then each frame shows Timer2's reaction time in brackets.
 */
using UnityEngine;
using System;

[Serializable]
public class reaction_time : MonoBehaviour
{
    public virtual void Start()
    {
        int fontscale = this.guiText.fontSize > 0 ? 480 / this.guiText.fontSize : 0;
        float hscale = 480 / this.guiText.pixelOffset.x;
        float vscale = 320 / this.guiText.pixelOffset.y;
        this.guiText.pixelOffset = new Vector2(Screen.width / hscale, Screen.height / vscale);
        if (fontscale > 0) this.guiText.fontSize = Screen.width / fontscale;
    }
    public virtual void Update()
    {
        // Seconds are not padded here, so 0 and 45 show as (0.045).
        this.guiText.text = String.Format("({0}.{1:000})", Timer2.seconds1, Timer2.fraction1);
    }
    public virtual void Main()
    {
    }
}
