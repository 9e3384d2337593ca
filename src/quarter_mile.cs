/*
 * Disqualifies on entry: when a collider tagged player1 enters the trigger, it shows the
 * Disqualifier texture for two seconds, then reloads the current scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class quarter_mile : MonoBehaviour
{
	private GUITexture disqualifier;

	public virtual void Awake()
	{
		disqualifier = GameObject.Find("Disqualifier").guiTexture;
	}

	public virtual IEnumerator Disqualifier()
	{
		disqualifier.guiTexture.enabled = true;
		yield return new WaitForSeconds(2f);
		disqualifier.guiTexture.enabled = false;
		Application.LoadLevel(Application.loadedLevel);
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag.Equals("player1"))
		{
			StartCoroutine(Disqualifier());
		}
	}
}
