/*
 * On release, stops game time by setting Time.timeScale to 0, shows the yes, no and
 * bckg_pause_opacity textures, and hides ready.
 */
using System;
using UnityEngine;

[Serializable]
public class next_tournament : MonoBehaviour
{
    public virtual void OnMouseUp()
    {
        Time.timeScale = 0;
        GameObject.Find("yes").guiTexture.enabled = true;
        GameObject.Find("no").guiTexture.enabled = true;
        GameObject.Find("ready").guiTexture.enabled = false;
        GameObject.Find("bckg_pause_opacity").guiTexture.enabled = true;
    }

    public virtual void Main()
    {
    }
}
