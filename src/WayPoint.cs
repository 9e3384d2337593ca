/*
 * Draws a waypoint icon gizmo at this object's position in the editor.
 */
using System;
using UnityEngine;

[Serializable]
public class WayPoint : MonoBehaviour {
    public virtual void OnDrawGizmos()
    {
        Gizmos.DrawIcon(transform.position, "WayPoint.png");
    }
}
