using System;
using UnityEngine;

[Serializable]
public class bm : MonoBehaviour
{
    public bm()
    {
    }

    public virtual void Start()
    {
        // Each ratio is the reference 480x320 layout divided by the authored inset, so dividing
        // the real screen size by it rescales the inset proportionally. Example: x 48 gives ratio
        // 10, so on a 960-wide screen x becomes 96. A zero field divides to infinity.
        float num = 480f / guiTexture.pixelInset.x;
        float num1 = 320f / guiTexture.pixelInset.y;
        float num2 = 480f / guiTexture.pixelInset.width;
        float num3 = 320f / guiTexture.pixelInset.height;
        guiTexture.pixelInset = new Rect((float) Screen.width / num, (float) Screen.height / num1, (float) Screen.width / num2, (float) Screen.height / num3);
    }

    public virtual void credits()
    {
        // The credits scene opens only while no reset confirmation is pending, that is, while
        // clear_prefs.reset is 0.
        if (clear_prefs.reset == 0)
        {
            Application.LoadLevel(26);
            // The sound is looked up after LoadLevel is queued, so it still plays from the current
            // scene.
            GameObject.Find("menu_sound").audio.Play();
            Handheld.StartActivityIndicator();
        }
    }

    public virtual void OnMouseDown()
    {
        this.credits();
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
