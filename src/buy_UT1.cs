/*
 * Sells five torque upgrade levels the same way as the speed purchase: BuyT1 raises UT1 one past
 * buyT on a click when money covers n times 1000, or flashes the not-enough overlay for one
 * second. Update then charges money.moneyT, advances Torque1 and buyT, and applies Torque1 to the
 * T stars, car_controller_gear.torquelvl, garage_text.torque_text2 and the back_upgrade flags. The
 * state is static, so it survives this object.
 */
using UnityEngine;
using System.Collections;

public class buy_UT1 : MonoBehaviour
{
	public static int buyT;
	public static int UT1;
	public static int Torque1;

	/// <summary>
	/// Enables the overlay and its text, waits one second and disables them again.
	/// </summary>
	IEnumerator NotEnough()
	{
		GameObject.Find("bckg_opacity").guiTexture.enabled= true;
		GameObject.Find("lock_rouge").guiTexture.enabled= true;
		GameObject.Find("lock_text").guiText.enabled= true;
		
		yield return new WaitForSeconds(1);
		
		GameObject.Find("bckg_opacity").guiTexture.enabled= false;
		GameObject.Find("lock_rouge").guiTexture.enabled= false;
		GameObject.Find("lock_text").guiText.enabled= false;
	}

	void Start()
	{
		// Rescales a 480x320 inset: a y of 80 and a height of 40 give ratios 4 and 8, so a
		// 640-high screen gets y 160 and height 80.
		float xRatio = 480 / guiTexture.pixelInset.x;
		float yRatio = 320 / guiTexture.pixelInset.y;

		float widthRatio = 480 / guiTexture.pixelInset.width;
		float heightRatio = 320 / guiTexture.pixelInset.height;
		
		guiTexture.pixelInset = new Rect (Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height/ heightRatio);  
	}
	
	public void BuyT1() {
		// Both tests of a pair need buyT equal to UT1, and buyT moves only in Update, so a click
		// can advance UT1 by one level at most.
		if (money.moneyT > 999 && buyT == 0 && UT1 == 0) {
			UT1 = 1;
			GameObject.Find("menu_sound").audio.Play();
		}
		
		// The menu sound plays on success and on refusal alike.
		if (money.moneyT < 1000 && buyT == 0 && UT1 == 0) {
			StartCoroutine(NotEnough());
			GameObject.Find("menu_sound").audio.Play();
		}
		
		if (money.moneyT > 1999 && buyT == 1 && UT1 == 1) {
			UT1 = 2;
			GameObject.Find("menu_sound").audio.Play();
		}
		
		if (money.moneyT < 2000 && buyT == 1 && UT1 == 1) {
			StartCoroutine(NotEnough());
			GameObject.Find("menu_sound").audio.Play();
		}
		
		if (money.moneyT > 2999 && buyT == 2 && UT1 == 2) {
			UT1 = 3;
			GameObject.Find("menu_sound").audio.Play();
		}
		
		if (money.moneyT < 3000 && buyT == 2 && UT1 == 2) {
			StartCoroutine(NotEnough());
			GameObject.Find("menu_sound").audio.Play();
		}
		
		if (money.moneyT > 3999 && buyT == 3 && UT1 == 3) {
			UT1 = 4;
			GameObject.Find("menu_sound").audio.Play();
		}
		
		if (money.moneyT < 4000 && buyT == 3 && UT1 == 3) {
			StartCoroutine(NotEnough());
			GameObject.Find("menu_sound").audio.Play();
		}
		
		if (money.moneyT > 4999 && buyT == 4 && UT1 == 4) {
			UT1 = 5;
			GameObject.Find("menu_sound").audio.Play();
		}
		
		if (money.moneyT < 5000 && buyT == 4 && UT1 == 4) {
			StartCoroutine(NotEnough());
			GameObject.Find("menu_sound").audio.Play();
		}
	}
	
	public void OnMouseDown () {
		
		BuyT1();
	}
	
	
	public void Update () {

			
			
			// Level 0 hides every star and zeroes the torque value and its displayed number.
			if(Torque1 == 0) {
		GameObject.Find("star_vert_T1").guiTexture.enabled= false;
		GameObject.Find("star_vert_T2").guiTexture.enabled= false;
		GameObject.Find("star_vert_T3").guiTexture.enabled= false;
		GameObject.Find("star_vert_T4").guiTexture.enabled= false;
		GameObject.Find("star_vert_T5").guiTexture.enabled= false;

		
	car_controller_gear.torquelvl = 0;
	garage_text.torque_text2 = 0;

		}

		
		// Raising buyT right after the charge keeps this block from charging 1000 again on the
		// next frame.
		if (UT1 == 1 && buyT == 0) {
			money.moneyT = money.moneyT - 1000;
			Torque1 = 1;
			buyT = 1;
		}

		// Level n shows the first n stars, sets torquelvl to 0.05 per level and sets torque_text2
		// to 100 per level; level 3 gives 0.15 and 300.
		if (Torque1 == 1) {
    	GameObject.Find("star_vert_T1").guiTexture.enabled= true;
 		GameObject.Find("star_vert_T2").guiTexture.enabled= false;
		GameObject.Find("star_vert_T3").guiTexture.enabled= false;
		GameObject.Find("star_vert_T4").guiTexture.enabled= false;
		GameObject.Find("star_vert_T5").guiTexture.enabled= false;
		
		
		car_controller_gear.torquelvl = 0.05f;
		// This script only ever sets the back_upgrade flags to true.
		back_upgrade.star_vert_T11 = true;
		garage_text.torque_text2 = 100;
		}

		// UT1 can only reach 2 after a click in a later frame, so the 1000 and 2000 charges never
		// land in the same frame.
		if (UT1 == 2 && buyT == 1) {
			money.moneyT = money.moneyT - 2000;
			Torque1 = 2;
			buyT = 2;
		}
		
		if (Torque1 == 2) {
    	GameObject.Find("star_vert_T1").guiTexture.enabled= true;
 		GameObject.Find("star_vert_T2").guiTexture.enabled= true;
		GameObject.Find("star_vert_T3").guiTexture.enabled= false;
		GameObject.Find("star_vert_T4").guiTexture.enabled= false;
		GameObject.Find("star_vert_T5").guiTexture.enabled= false;
		
		
		car_controller_gear.torquelvl = 0.1f;
		back_upgrade.star_vert_T22 = true;
		garage_text.torque_text2 = 200;
		}

		if (UT1 == 3 && buyT == 2) {
			money.moneyT = money.moneyT - 3000;
			Torque1 = 3;
			buyT = 3;
		}
		
		if (Torque1 == 3) {
    	GameObject.Find("star_vert_T1").guiTexture.enabled= true;
 		GameObject.Find("star_vert_T2").guiTexture.enabled= true;
		GameObject.Find("star_vert_T3").guiTexture.enabled= true;
		GameObject.Find("star_vert_T4").guiTexture.enabled= false;
		GameObject.Find("star_vert_T5").guiTexture.enabled= false;
		
		
		car_controller_gear.torquelvl = 0.15f;
		back_upgrade.star_vert_T33 = true;
		garage_text.torque_text2 = 300;
		}

		if (UT1 == 4 && buyT == 3) {
			money.moneyT = money.moneyT - 4000;
			Torque1 = 4;
			buyT = 4;
		}
		if (Torque1 == 4) {
    	GameObject.Find("star_vert_T1").guiTexture.enabled= true;
 		GameObject.Find("star_vert_T2").guiTexture.enabled= true;
		GameObject.Find("star_vert_T3").guiTexture.enabled= true;
		GameObject.Find("star_vert_T4").guiTexture.enabled= true;
		GameObject.Find("star_vert_T5").guiTexture.enabled= false;
		
		
		car_controller_gear.torquelvl = 0.2f;
		back_upgrade.star_vert_T44 = true;
		garage_text.torque_text2 = 400;
		}

		if (UT1 == 5 && buyT == 4) {
			money.moneyT = money.moneyT - 5000;
			Torque1 = 5;
			buyT = 5;
		}
		
		// Torque1 outside 0 to 5 matches no block, so the previous frame's settings stay in force.
		if (Torque1 == 5 ) {
    	GameObject.Find("star_vert_T1").guiTexture.enabled= true;
 		GameObject.Find("star_vert_T2").guiTexture.enabled= true;
		GameObject.Find("star_vert_T3").guiTexture.enabled= true;
		GameObject.Find("star_vert_T4").guiTexture.enabled= true;
		GameObject.Find("star_vert_T5").guiTexture.enabled= true;
		
		
		car_controller_gear.torquelvl = 0.25f;
		back_upgrade.star_vert_T55 = true;
		garage_text.torque_text2 = 500;
	
		}
	}
}
