/*
 * Sells a one-time 3000 upgrade that, once owned, keeps forcing a six-gear setup onto
 * car_controller_gear. A click only records the request in GGG; Update then deducts the price once
 * and sets buyG. Both flags are static, so all instances share one purchase state.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class buy_G1 : MonoBehaviour
{
	[NonSerialized]
	public static int GGG;

	[NonSerialized]
	public static int buyG;

	[NonSerialized]
	public static float gear6;

	[NonSerialized]
	public static float gears;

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
		// Rescales the inset from a 480 by 320 layout: an x of 240 gives ratio 2, so on a 960-wide
		// screen the inset's x becomes 480.
		float xRatio = 480f / guiTexture.pixelInset.x;
		float yRatio = 320f / guiTexture.pixelInset.y;
		float widthRatio = 480f / guiTexture.pixelInset.width;
		float heightRatio = 320f / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
	}

	public virtual void Buy_G1()
	{
		// Setting GGG here makes the not-enough branch below fail, so one call never both accepts
		// and rejects.
		if (money.moneyT > 2999 && buyG == 0 && GGG == 0)
		{
			GGG = 1;
			GameObject.Find("menu_sound").audio.Play();
		}
		if (money.moneyT < 3000 && buyG == 0 && GGG == 0)
		{
			StartCoroutine(NotEnough());
			GameObject.Find("menu_sound").audio.Play();
		}
	}

	public virtual void OnMouseDown()
	{
		Buy_G1();
	}

	public virtual void Update()
	{
		if (GGG == 1 && buyG == 0)
		{
			// Runs once per request because buyG becomes 1 in the same step; a balance of 3500
			// leaves 500.
			money.moneyT -= 3000;
			buyG = 1;
		}
		if (buyG == 1)
		{
			car_controller_gear.max_gear = 6;
			gears = 20f;
			back_shop.star_vert_G11 = true;
			car_controller_gear.torque6 = 0.025f;
		}
		if (buyG == 0)
		{
			back_shop.star_vert_G11 = false;
		}
	}
}
