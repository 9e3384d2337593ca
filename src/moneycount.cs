/*
 * Shows money.moneyT as text and clamps it to the range 0 to 999999. Start rescales the text
 * offset and font size from a 480x320 layout to the screen. Awake finds several named scene
 * objects.
 */
using System;
using UnityEngine;

[Serializable]
public class moneycount : MonoBehaviour
{
    public Font iPadFont;
    public Material iPadMat;
    public Font iPadFont2;
    public Material iPadMat2;
    private GUIText time;
    private GUIText recordtime;
    private GUIText dollar;
    private GameObject moneygroup;

    public virtual void Awake()
    {
        this.moneygroup = GameObject.Find("money_time_prefab");
        this.time = GameObject.Find("best_time").guiText;
        this.recordtime = GameObject.Find("record_time").guiText;
        this.dollar = GameObject.Find("signe_dollar").guiText;
    }

    public virtual void Start()
    {
        // Works out the integer number of font-size units that fit in 480. For example, size 24
        // gives 20, and on a 960-wide screen the new size is 960/20 = 48.
        int fontScale = this.guiText.fontSize > 0 ? 480 / this.guiText.fontSize : 0;
        this.guiText.pixelOffset = new Vector2(UnityEngine.Screen.width / (480f / this.guiText.pixelOffset.x), UnityEngine.Screen.height / (320f / this.guiText.pixelOffset.y));
        // A font size of 0, or one above 480, makes fontScale 0, and the size is then left
        // unchanged. This avoids dividing by zero.
        if (fontScale > 0) this.guiText.fontSize = UnityEngine.Screen.width / fontScale;
    }

    public virtual void Update()
    {
        // The text is written before the clamp below, so on this frame it shows the value as it
        // was on entry.
        this.guiText.text = string.Empty + money.moneyT;

        if (money.moneyT < 0)
        {
            money.moneyT = 0;
        }

        if (money.moneyT > 999999)
        {
            money.moneyT = 999999;
        }
    }

    public virtual void Main()
    {
    }
}
