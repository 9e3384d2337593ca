/*
 * Start runs as a coroutine that turns on the reaction_timer GUIText 2.8 seconds after the object
 * starts.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

[Serializable]
public class reaction_destroy : MonoBehaviour
{
    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(2.8f);
        GameObject.Find("reaction_timer").guiText.enabled = true;
    }
    public virtual void Main()
    {
    }
}
