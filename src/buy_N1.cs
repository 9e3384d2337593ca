/*
 * Sells a one-time 3000 purchase. A click sets the static request flag NNN, and the next Update
 * deducts the price, writes 3 to cd.X and marks buyN as owned. After that, Update only mirrors
 * buyN into back_shop.star_vert_N11 each frame.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class buy_N1 : MonoBehaviour
{
	[NonSerialized]
	public static int NNN;

	[NonSerialized]
	public static int buyN;

	public virtual IEnumerator NotEnough()
	{
		GameObject.Find("bckg_opacity").guiTexture.enabled = true;
		GameObject.Find("lock_rouge").guiTexture.enabled = true;
		GameObject.Find("lock_text").guiText.enabled = true;
		yield return new WaitForSeconds(1f);
		GameObject.Find("bckg_opacity").guiTexture.enabled = false;
		GameObject.Find("lock_rouge").guiTexture.enabled = false;
		GameObject.Find("lock_text").guiText.enabled = false;
	}

	public virtual void Start()
	{
		float xRatio = 480f / guiTexture.pixelInset.x;
		float yRatio = 320f / guiTexture.pixelInset.y;
		float widthRatio = 480f / guiTexture.pixelInset.width;
		float heightRatio = 320f / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
	}

	public virtual void Buy_N1()
	{
		// The first branch sets NNN, so the not-enough branch cannot also fire in the same call; a
		// balance below 3000 only shows the notice and plays the sound.
		if (money.moneyT > 2999 && buyN == 0 && NNN == 0)
		{
			NNN = 1;
			GameObject.Find("menu_sound").audio.Play();
		}
		if (money.moneyT < 3000 && buyN == 0 && NNN == 0)
		{
			StartCoroutine(NotEnough());
			GameObject.Find("menu_sound").audio.Play();
		}
	}

	public virtual void OnMouseDown()
	{
		Buy_N1();
	}

	public virtual void Update()
	{
		if (NNN == 1 && buyN == 0)
		{
			money.moneyT -= 3000;
			// cd.X is written only at the moment of purchase, not reasserted each frame like the
			// star flag.
			cd.X = 3;
			buyN = 1;
		}
		if (buyN == 1)
		{
			back_shop.star_vert_N11 = true;
		}
		if (buyN == 0)
		{
			back_shop.star_vert_N11 = false;
		}
	}
}
