/*
 * Spins the wheel at half Speed_player2 per frame until computer's z reaches -680.4.
 */
using UnityEngine;

public class Wheel_turn_computer1 : MonoBehaviour {
public void Update() {
if (!(GameObject.Find("computer").transform.position.z <= -680.400024f))
{
transform.Rotate(MoveToWayPoint.Speed_player2*0.5f, 0, 0);
}
}
}
