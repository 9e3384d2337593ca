/*
 * Sells a one-time 3000 purchase and mirrors its state into two flags every frame:
 * animate_gui_shift.QS and back_shop.star_vert_QS1 are both true while buyQ is 1 and both false
 * while it is 0. A click only sets the static request QQQ; Update turns that request into a single
 * deduction.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class buy_QS : MonoBehaviour
{
	[NonSerialized]
	public static int QQQ;

	[NonSerialized]
	public static int buyQ;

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

	public virtual void Buy_QS()
	{
		if (money.moneyT > 2999 && buyQ == 0 && QQQ == 0)
		{
			QQQ = 1;
			GameObject.Find("menu_sound").audio.Play();
		}
		if (money.moneyT < 3000 && buyQ == 0 && QQQ == 0)
		{
			StartCoroutine(NotEnough());
			GameObject.Find("menu_sound").audio.Play();
		}
	}

	public virtual void OnMouseDown()
	{
		Buy_QS();
	}

	public virtual void Update()
	{
		// buyQ changes to 1 in the same step, so the 3000 is taken once, and the blocks below see
		// the new value in this same frame.
		if (QQQ == 1 && buyQ == 0)
		{
			money.moneyT -= 3000;
			buyQ = 1;
		}
		if (buyQ == 1)
		{
			animate_gui_shift.QS = true;
			back_shop.star_vert_QS1 = true;
		}
		if (buyQ == 0)
		{
			animate_gui_shift.QS = false;
			back_shop.star_vert_QS1 = false;
		}
	}
}
