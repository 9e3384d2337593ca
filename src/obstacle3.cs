/*
 * A trigger zone: when a collider tagged player1, player2 or player3 enters, it sets the matching
 * obstacle1 field, change_lane, change_lane2 or change_lane3, to 3. Other tags are ignored.
 */
using System;
using UnityEngine;

[Serializable]
public class obstacle3 : MonoBehaviour
{
	private GameObject carObject;

	private GameObject computer;

	private GameObject computer2;

	public virtual void Awake()
	{

		carObject = GameObject.Find("Car");
		computer = GameObject.Find("computer");
		computer2 = GameObject.Find("computer2");
	}

	public virtual void OnTriggerEnter(Collider other1)
	{
		if (other1.gameObject.tag.Equals("player1"))
		{
			obstacle1.change_lane = 3;
		}
		if (other1.gameObject.tag.Equals("player2"))
		{
			obstacle1.change_lane2 = 3;
		}
		if (other1.gameObject.tag.Equals("player3"))
		{
			obstacle1.change_lane3 = 3;
		}
	}
}
