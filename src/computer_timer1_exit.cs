/*
 * Clears computer 1's timer flag when a collider tagged player2 exits this trigger.
 */
using UnityEngine;
using System;

[Serializable]
public class computer_timer1_exit : MonoBehaviour
{
    public virtual void OnTriggerExit(Collider other1)
    {
        if ((other1.gameObject.tag == "player2"))
        {
            computer_timer1.go_comp = false;
        }
    }
    public virtual void Main()
    {
    }
}
