/*
 * Scales its GUIText from a 480x320 layout to the screen once, then shows computer 2's elapsed
 * time every frame.
 */
using UnityEngine;
using System;

[Serializable]
public class comp2_time_textdisplay : MonoBehaviour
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
        // Two-digit seconds and three-digit milliseconds, so 7 and 45 become 07.045.
        this.guiText.text = String.Format("{0:00}.{1:000}", computer2_timer1.seconds_comp2, computer2_timer1.fraction_comp2);
    }
    public virtual void Main()
    {
    }
}
