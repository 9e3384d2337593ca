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
		float num = 480f / guiTexture.pixelInset.x;
		float num2 = 320f / guiTexture.pixelInset.y;
		float num3 = 480f / guiTexture.pixelInset.width;
		float num4 = 320f / guiTexture.pixelInset.height;
		guiTexture.pixelInset = new Rect((float)Screen.width / num, (float)Screen.height / num2, (float)Screen.width / num3, (float)Screen.height / num4);
	}

	public virtual void Buy_N1()
	{
		// Nitro costs 3000; at 3000 or more the request flag is set and Update charges it.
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
		// Charges once and sets cd.X, all on the frame after the click.
		if (NNN == 1 && buyN == 0)
		{
			money.moneyT -= 3000;
			cd.X = 3;
			buyN = 1;
		}
		// Keeps the shop star in step with ownership every frame.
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
