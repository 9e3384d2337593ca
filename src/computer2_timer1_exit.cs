using UnityEngine;
using System;

[Serializable]
public class computer2_timer1_exit : MonoBehaviour
{
    /// <summary>
    /// Only an object tagged player3 leaving this trigger stops computer 2's timer.
    /// </summary>
    public virtual void OnTriggerExit(Collider other1)
    {
        if ((other1.gameObject.tag == "player3"))
        {
            computer2_timer1.go_comp2 = false;
        }
    }
    public virtual void Main()
    {
    }
}
