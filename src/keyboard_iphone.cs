/*
 * Opens the on-screen keyboard seeded with the stored name and copies what is typed into the
 * static theName each frame. It mirrors that value to the name label and to Name, which bn
 * displays. Finishing the keyboard loads scene 3.
 */
using System;
using UnityEngine;

[Serializable]
public class keyboard_iphone : MonoBehaviour
{
    private iPhoneKeyboard kb;

    private GUIText Nametext;

    public Font iPadFont;

    [NonSerialized]
    public static string theName;

    [NonSerialized]
    public static string Name;

    static keyboard_iphone()
    {
        keyboard_iphone.theName = "Player 1";
        keyboard_iphone.Name = "Player 1";
    }

    public virtual void Awake()
    {
        this.Nametext = GameObject.Find("name").guiText;
    }

    public virtual void Start()
    {
        this.kb = iPhoneKeyboard.Open(keyboard_iphone.theName, iPhoneKeyboardType.Default);
    }

    public virtual void Update()
    {
        if (this.kb != null)
        {
            if (this.kb.active)
            {
                if (this.kb.text.Length > 12)
                {
                    // Writing the cut text back caps the keyboard's own field at 12 characters
                    // too.
                    this.kb.text = this.kb.text.Substring(0, 12);
                }
                keyboard_iphone.theName = this.kb.text;
            }
            if (this.kb.done)
            {
                // Dropping the keyboard makes later frames skip this block, so scene 3 is loaded
                // once.
                this.kb = null;
                Application.LoadLevel(3);
            }
        }
        this.Nametext.guiText.text = "" + keyboard_iphone.theName;
        keyboard_iphone.Name = keyboard_iphone.theName;
    }

    public virtual void OnGUI()
    {
    }

    public virtual void Main()
    {
    }
}
