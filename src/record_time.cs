/*
 * Prints the public recordTime value as text every frame; it defaults to 0.
 */
using UnityEngine;
using System;

[Serializable]
public class record_time : MonoBehaviour
{
    public float recordTime;
    public virtual void Update()
    {
        this.guiText.text = recordTime.ToString();
    }
    public virtual void Main()
    {
    }
}
