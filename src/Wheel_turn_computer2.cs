/*
 * Spins the wheel at half Speed_player3 per frame until computer2's z reaches -680.
 */
using UnityEngine;

public class Wheel_turn_computer2 : MonoBehaviour {
public void Update() {
if (!(GameObject.Find("computer2").transform.position.z <= -680))
{
transform.Rotate(computer2_2.Speed_player3*0.5f, 0, 0);
}
}
}
