/*
 * Watches the car each physics step and, once its z passes -680.9 with no false start flagged,
 * clears Timer2.go1 and shows the reaction_timer text for two seconds. The static stop flag turns
 * the check off when a display finishes, and Start clears it for the scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

[Serializable]
public class collision_reaction : MonoBehaviour
{
    [NonSerialized]
    public static bool stop;
    private GUIText reaction;
    private GameObject car;
    public virtual void Awake()
    {
        reaction = GameObject.Find("reaction_timer").guiText;
        car = GameObject.Find("Car");
    }
    public virtual IEnumerator Timer_reaction()
    {
        reaction.guiText.enabled = true;
        yield return new WaitForSeconds(2f);
        reaction.guiText.enabled = false;
        collision_reaction.stop = true;
    }
    public virtual void Start()
    {
        collision_reaction.stop = false;
    }
    public virtual void FixedUpdate()
    {
        // Stays true until stop is set at the end of Timer_reaction, two seconds after the first
        // start.
        if (!(car.transform.position.z <= -680.9f) && !collision_reaction.stop && !chrismas_tree_script.falseStart)
        {
            StartCoroutine(Timer_reaction());
            Timer2.go1 = false;
        }
    }
    public virtual void Main()
    {
    }
    static collision_reaction()
    {
        collision_reaction.stop = false;
    }
}
