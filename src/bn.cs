using System;
using UnityEngine;

[Serializable]
public class bn : MonoBehaviour
{
    public virtual void Start()
    {
        // The divisions are integer divisions. With a font size of 24 the divisor is 20, so a
        // 960-wide screen gets size 48. A font size above 480 gives a divisor of 0.
        int fontRatio = 480 / guiText.fontSize;
        float xRatio = 480f / guiText.pixelOffset.x;
        float yRatio = 320f / guiText.pixelOffset.y;
        guiText.pixelOffset = new Vector2(Screen.width / xRatio, Screen.height / yRatio);
        guiText.fontSize = Screen.width / fontRatio;
    }

    public virtual void Update()
    {
    }

    /// <summary>
    /// UnityScript's top-level code: the engine runs Main right after Awake, so the label shows the player's name.
    /// </summary>
    public virtual void Main()
    {
        guiText.text = "" + keyboard_iphone.Name;
    }
}
