/*
 * Caches nine GUIText labels by name and scales its own GUITexture from a 480 by 320 layout. On a
 * press, it plays menu_sound, starts the activity indicator and loads the scene chosen from
 * selectrace1_1.levels.
 */
using System;
using UnityEngine;

[Serializable]
public class result_next : MonoBehaviour
{
    private GUIText player1name;

    private GUIText comp1name;

    private GUIText comp2name;

    private GUIText player1time;

    private GUIText player1reaction;

    private GUIText comp1time;

    private GUIText comp2time;

    private GUIText betmoney;

    public Font iPadFont;

    private GUIText text1;

    public Font iPadFont2;

    public virtual void Awake()
    {
        // GameObject.Find returns null when no object has the name, so each of these nine objects
        // must exist in the scene or Awake throws.
        this.player1name = GameObject.Find("player1").guiText;
        this.comp1name = GameObject.Find("computer1").guiText;
        this.comp2name = GameObject.Find("computer2").guiText;
        this.player1time = GameObject.Find("temps").guiText;
        this.player1reaction = GameObject.Find("reaction_results").guiText;
        this.comp1time = GameObject.Find("temps_comp").guiText;
        this.comp2time = GameObject.Find("temps_comp2").guiText;
        this.betmoney = GameObject.Find("bet").guiText;
        this.text1 = GameObject.Find("text").guiText;
    }

    public virtual void Start()
    {
        float xRatio = 480f / guiTexture.pixelInset.x;
        float yRatio = 320f / guiTexture.pixelInset.y;
        float widthRatio = 480f / guiTexture.pixelInset.width;
        float heightRatio = 320f / guiTexture.pixelInset.height;
        guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
    }

    public virtual void Next()
    {
        // Sound and indicator start before the level check, so they run even when levels matches
        // no block and no scene loads.
        GameObject.Find("menu_sound").audio.Play();
        Handheld.StartActivityIndicator();
        // levels is mapped in blocks of four: 9 to 12 load scene 7, 13 to 16 scene 22, 17 to 20
        // scene 23, 29 to 32 scene 27, and 33 to 36 scene 28. For example, levels 14 fails this
        // first test and loads scene 22. The blocks do not overlap, so at most one LoadLevel runs,
        // and values 21 to 28 load nothing.
        if (selectrace1_1.levels == 9 || selectrace1_1.levels == 10 || selectrace1_1.levels == 11 || selectrace1_1.levels == 12)
        {
            Application.LoadLevel(7);
        }
        if (selectrace1_1.levels == 13 || selectrace1_1.levels == 14 || selectrace1_1.levels == 15 || selectrace1_1.levels == 16)
        {
            Application.LoadLevel(22);
        }
        if (selectrace1_1.levels == 17 || selectrace1_1.levels == 18 || selectrace1_1.levels == 19 || selectrace1_1.levels == 20)
        {
            Application.LoadLevel(23);
        }
        if (selectrace1_1.levels == 29 || selectrace1_1.levels == 30 || selectrace1_1.levels == 31 || selectrace1_1.levels == 32)
        {
            Application.LoadLevel(27);
        }
        if (selectrace1_1.levels == 33 || selectrace1_1.levels == 34 || selectrace1_1.levels == 35 || selectrace1_1.levels == 36)
        {
            Application.LoadLevel(28);
        }
    }

    public virtual void OnMouseDown()
    {
        this.Next();
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
