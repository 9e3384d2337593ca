/*
 * Rescales its GUIText to the current screen once at start, then each frame prints computer 1's
 * elapsed time.
 */
using UnityEngine;
using System;

[Serializable]
public class comp_time_textdisplay : MonoBehaviour
{
    public virtual void Start()
    {
        // Integer division: a font size of 20 gives 24, so a 1280-wide screen gets size 53. A size
        // of 0 skips the rescale.
        int fontscale = this.guiText.fontSize > 0 ? 480 / this.guiText.fontSize : 0;
        float hscale = 480 / this.guiText.pixelOffset.x;
        float vscale = 320 / this.guiText.pixelOffset.y;
        this.guiText.pixelOffset = new Vector2(Screen.width / hscale, Screen.height / vscale);
        if (fontscale > 0) this.guiText.fontSize = Screen.width / fontscale;
    }
    public virtual void Update()
    {
        this.guiText.text = String.Format("{0:00}.{1:000}", computer_timer1.seconds_comp, computer_timer1.fraction_comp);
    }
    public virtual void Main()
    {
    }
}
