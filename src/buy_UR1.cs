/*
 * Runs a five-level upgrade track where level n costs n times 1000, or 15000 for all five. BuyR1
 * only raises the request UR1 by one step. Update charges the price and advances the purchase
 * count buy and the applied level Res. Then, every frame, it pushes the stats and star textures
 * for Res. All three counters are static and shared by every instance.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class buy_UR1 : MonoBehaviour
{
	/// <summary>
	/// Requested level; BuyR1 sets it one above buy, and Update charges when the two differ by one.
	/// </summary>
	[NonSerialized]
	public static int UR1;

	[NonSerialized]
	public static int buy;

	[NonSerialized]
	public static int Res;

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

	/// <summary>
	/// Each pair of branches tests the current buy level. Because buy only changes in Update, a
	/// click advances UR1 by at most one step: with buy 0 and 10000 money, UR1 becomes 1 and the
	/// buy 1 branches still fail. A second click before the next Update, with UR1 at 1 and buy at
	/// 0, matches no branch and does nothing.
	/// </summary>
	public virtual void BuyR1()
	{
		// Setting UR1 first makes the paired below-1000 test fail, so a single call never both
		// accepts and rejects.
		if (money.moneyT > 999 && buy == 0 && UR1 == 0)
		{
			UR1 = 1;
			GameObject.Find("menu_sound").audio.Play();
		}
		if (money.moneyT < 1000 && buy == 0 && UR1 == 0)
		{
			StartCoroutine(NotEnough());
			GameObject.Find("menu_sound").audio.Play();
		}
		if (money.moneyT > 1999 && buy == 1 && UR1 == 1)
		{
			UR1 = 2;
			GameObject.Find("menu_sound").audio.Play();
		}
		if (money.moneyT < 2000 && buy == 1 && UR1 == 1)
		{
			StartCoroutine(NotEnough());
			GameObject.Find("menu_sound").audio.Play();
		}
		if (money.moneyT > 2999 && buy == 2 && UR1 == 2)
		{
			UR1 = 3;
			GameObject.Find("menu_sound").audio.Play();
		}
		if (money.moneyT < 3000 && buy == 2 && UR1 == 2)
		{
			StartCoroutine(NotEnough());
			GameObject.Find("menu_sound").audio.Play();
		}
		if (money.moneyT > 3999 && buy == 3 && UR1 == 3)
		{
			UR1 = 4;
			GameObject.Find("menu_sound").audio.Play();
		}
		if (money.moneyT < 4000 && buy == 3 && UR1 == 3)
		{
			StartCoroutine(NotEnough());
			GameObject.Find("menu_sound").audio.Play();
		}
		if (money.moneyT > 4999 && buy == 4 && UR1 == 4)
		{
			UR1 = 5;
			GameObject.Find("menu_sound").audio.Play();
		}
		if (money.moneyT < 5000 && buy == 4 && UR1 == 4)
		{
			StartCoroutine(NotEnough());
			GameObject.Find("menu_sound").audio.Play();
		}
	}

	public virtual void OnMouseDown()
	{
		BuyR1();
	}

	public virtual void Update()
	{
		// While Res is 0, this reset runs every frame: armor 50, Control 0, angle_moins 0, and all
		// five stars hidden.
		if (Res == 0)
		{
			GameObject.Find("star_vert_R1").guiTexture.enabled = false;
			GameObject.Find("star_vert_R2").guiTexture.enabled = false;
			GameObject.Find("star_vert_R3").guiTexture.enabled = false;
			GameObject.Find("star_vert_R4").guiTexture.enabled = false;
			GameObject.Find("star_vert_R5").guiTexture.enabled = false;
			garage_text.armor = 50;
			garage_text.Control = 0;
			car_controller_gear.angle_moins = 0;
		}
		// Each charge block sits just before the display block for its level, so the new level is
		// applied in the same frame it is paid for.
		if (UR1 == 1 && buy == 0)
		{
			money.moneyT -= 1000;
			Res = 1;
			buy = 1;
		}
		// Levels follow one pattern: armor is 50 plus 5n, Control is 5n, angle_moins is 0.002n,
		// and the first n stars are shown; at level 3 that gives 65, 15 and 0.006.
		if (Res == 1)
		{
			GameObject.Find("star_vert_R1").guiTexture.enabled = true;
			GameObject.Find("star_vert_R2").guiTexture.enabled = false;
			GameObject.Find("star_vert_R3").guiTexture.enabled = false;
			GameObject.Find("star_vert_R4").guiTexture.enabled = false;
			GameObject.Find("star_vert_R5").guiTexture.enabled = false;
			// The back_upgrade star flags are set true here and never cleared in this class, so
			// each stays true once its level has been reached.
			back_upgrade.star_vert_R11 = true;
			garage_text.armor = 55;
			garage_text.Control = 5;
			car_controller_gear.angle_moins = 0.002f;
		}
		if (UR1 == 2 && buy == 1)
		{
			money.moneyT -= 2000;
			Res = 2;
			buy = 2;
		}
		if (Res == 2)
		{
			GameObject.Find("star_vert_R1").guiTexture.enabled = true;
			GameObject.Find("star_vert_R2").guiTexture.enabled = true;
			GameObject.Find("star_vert_R3").guiTexture.enabled = false;
			GameObject.Find("star_vert_R4").guiTexture.enabled = false;
			GameObject.Find("star_vert_R5").guiTexture.enabled = false;
			back_upgrade.star_vert_R22 = true;
			garage_text.armor = 60;
			garage_text.Control = 10;
			car_controller_gear.angle_moins = 0.004f;
		}
		if (UR1 == 3 && buy == 2)
		{
			money.moneyT -= 3000;
			Res = 3;
			buy = 3;
		}
		if (Res == 3)
		{
			GameObject.Find("star_vert_R1").guiTexture.enabled = true;
			GameObject.Find("star_vert_R2").guiTexture.enabled = true;
			GameObject.Find("star_vert_R3").guiTexture.enabled = true;
			GameObject.Find("star_vert_R4").guiTexture.enabled = false;
			GameObject.Find("star_vert_R5").guiTexture.enabled = false;
			back_upgrade.star_vert_R33 = true;
			garage_text.armor = 65;
			garage_text.Control = 15;
			car_controller_gear.angle_moins = 0.006f;
		}
		if (UR1 == 4 && buy == 3)
		{
			money.moneyT -= 4000;
			Res = 4;
			buy = 4;
		}
		if (Res == 4)
		{
			GameObject.Find("star_vert_R1").guiTexture.enabled = true;
			GameObject.Find("star_vert_R2").guiTexture.enabled = true;
			GameObject.Find("star_vert_R3").guiTexture.enabled = true;
			GameObject.Find("star_vert_R4").guiTexture.enabled = true;
			GameObject.Find("star_vert_R5").guiTexture.enabled = false;
			back_upgrade.star_vert_R44 = true;
			garage_text.armor = 70;
			garage_text.Control = 20;
			car_controller_gear.angle_moins = 0.008f;
		}
		if (UR1 == 5 && buy == 4)
		{
			money.moneyT -= 5000;
			Res = 5;
			buy = 5;
		}
		if (Res == 5)
		{
			GameObject.Find("star_vert_R1").guiTexture.enabled = true;
			GameObject.Find("star_vert_R2").guiTexture.enabled = true;
			GameObject.Find("star_vert_R3").guiTexture.enabled = true;
			GameObject.Find("star_vert_R4").guiTexture.enabled = true;
			GameObject.Find("star_vert_R5").guiTexture.enabled = true;
			back_upgrade.star_vert_R55 = true;
			garage_text.armor = 75;
			garage_text.Control = 25;
			car_controller_gear.angle_moins = 0.01f;
		}
	}
}
