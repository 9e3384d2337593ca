/*
 * Swaps this GUITexture between its default and hover images as the pointer enters and leaves, and
 * loads scene 14 when a press is released over it.
 */
using System;
using UnityEngine;

[Serializable]
[ExecuteInEditMode]
public class records : MonoBehaviour
{
    public Texture2D defaultTexture;

    public Texture2D hoverTexture;

    public virtual void OnMouseEnter()
    {
        guiTexture.texture = hoverTexture;
    }

    public virtual void OnMouseExit()
    {
        guiTexture.texture = defaultTexture;
    }

    public virtual void OnMouseUp()
    {
        Application.LoadLevel(14);
    }

    public virtual void Main()
    {
    }
}
