/*
 * Sells five speed upgrade levels in two steps: a click runs BuyS1, which raises US1 one past buyS
 * when money covers the next price, or flashes the not-enough overlay for a second. Update then
 * notices US1 ahead of buyS, subtracts the price from money.moneyT and advances both Speedo1 and
 * buyS. Speedo1 finally drives the green stars, car_controller_gear.SpeedUpgrade and Speedlvl1,
 * and the back_upgrade flags. Level n costs n times 1000. All state is static, so the bought level
 * outlives this object.
 */
using UnityEngine;
using System.Collections;

public class buy_US1 : MonoBehaviour {

	
	public static int buyS;
	public static int US1;
	public static int Speedo1;
	
	/// <summary>
	/// Shows the overlay, waits one second, then hides the same three elements.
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
		// Maps the inset from a 480x320 layout: an x of 120 and a width of 60 give ratios 4 and 8,
		// so a 960-wide screen gets x 240 and width 120.
		float xRatio = 480 / guiTexture.pixelInset.x;
		float yRatio = 320 / guiTexture.pixelInset.y;

		float widthRatio = 480 / guiTexture.pixelInset.width;
		float heightRatio = 320 / guiTexture.pixelInset.height;
		

		guiTexture.pixelInset = new Rect (Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height/ heightRatio);  

	}
	
	public void BuyS1() {
		// Each pair of checks needs buyS equal to US1, and buyS only moves in Update, so one click
		// raises US1 by at most one level: after US1 becomes 1 here, the buyS == 1 tests still
		// fail.
		if (money.moneyT > 999 && buyS == 0 && US1 == 0) {
			US1 = 1;
			GameObject.Find("menu_sound").audio.Play();
		}
		
		if (money.moneyT < 1000 && buyS == 0 && US1 == 0) {
			StartCoroutine(NotEnough());
			GameObject.Find("menu_sound").audio.Play();
		}
		
		if (money.moneyT > 1999 && buyS == 1 && US1 == 1) {
			US1 = 2;
			GameObject.Find("menu_sound").audio.Play();
		}
		
		if (money.moneyT < 2000 && buyS == 1 && US1 == 1) {
			StartCoroutine(NotEnough());
			GameObject.Find("menu_sound").audio.Play();
		}
		
		if (money.moneyT > 2999 && buyS == 2 && US1 == 2) {
			US1 = 3;
			GameObject.Find("menu_sound").audio.Play();
		}
		
		if (money.moneyT < 3000 && buyS == 2 && US1 == 2) {
			StartCoroutine(NotEnough());
			GameObject.Find("menu_sound").audio.Play();
		}
		
		if (money.moneyT > 3999 && buyS == 3 && US1 == 3) {
			US1 = 4;
			GameObject.Find("menu_sound").audio.Play();
		}
		
		if (money.moneyT < 4000 && buyS == 3 && US1 == 3) {
			StartCoroutine(NotEnough());
			GameObject.Find("menu_sound").audio.Play();
		}
		
		if (money.moneyT > 4999 && buyS == 4 && US1 == 4) {
			US1 = 5;
			GameObject.Find("menu_sound").audio.Play();
		}
		
		if (money.moneyT < 5000 && buyS == 4 && US1 == 4) {
			StartCoroutine(NotEnough());
			GameObject.Find("menu_sound").audio.Play();
		}
	}
	
	public void OnMouseDown () {
		
		BuyS1();
	}
	
	
	public void Update () {

			
			
			// Level 0 clears all five stars and restores the base SpeedUpgrade of 0.023.
			if(Speedo1 == 0) {
		GameObject.Find("star_vert_S1").guiTexture.enabled= false;
		GameObject.Find("star_vert_S2").guiTexture.enabled= false;
		GameObject.Find("star_vert_S3").guiTexture.enabled= false;
		GameObject.Find("star_vert_S4").guiTexture.enabled= false;
		GameObject.Find("star_vert_S5").guiTexture.enabled= false;
		
	
		car_controller_gear.SpeedUpgrade = 0.023f;
		car_controller_gear.Speedlvl1 = 0;
		}

		
		// This block runs after BuyS1 has raised US1. It charges 1000 once, and setting buyS to 1
		// stops it from charging again next frame.
		if (US1 == 1 && buyS == 0) {
			money.moneyT = money.moneyT - 1000;
			Speedo1 = 1;
			buyS = 1;
		}

		// Level n lights the first n stars, sets SpeedUpgrade to 0.023 plus 0.0002 per level, and
		// sets Speedlvl1 to five per level; level 1 gives 0.0232 and 5.
		if (Speedo1 == 1) {
    	GameObject.Find("star_vert_S1").guiTexture.enabled= true;
 		GameObject.Find("star_vert_S2").guiTexture.enabled= false;
		GameObject.Find("star_vert_S3").guiTexture.enabled= false;
		GameObject.Find("star_vert_S4").guiTexture.enabled= false;
		GameObject.Find("star_vert_S5").guiTexture.enabled= false;
		
		car_controller_gear.SpeedUpgrade = 0.0232f;
		car_controller_gear.Speedlvl1 = 5;
		// This script sets the back_upgrade flags to true and never back to false.
		back_upgrade.star_vert_S11 = true;
		}

		if (US1 == 2 && buyS == 1) {
			money.moneyT = money.moneyT - 2000;
			Speedo1 = 2;
			buyS = 2;
		}
		
		if (Speedo1 == 2) {
    	GameObject.Find("star_vert_S1").guiTexture.enabled= true;
 		GameObject.Find("star_vert_S2").guiTexture.enabled= true;
		GameObject.Find("star_vert_S3").guiTexture.enabled= false;
		GameObject.Find("star_vert_S4").guiTexture.enabled= false;
		GameObject.Find("star_vert_S5").guiTexture.enabled= false;
		
		car_controller_gear.SpeedUpgrade = 0.0234f;
		car_controller_gear.Speedlvl1 = 10;
		back_upgrade.star_vert_S22 = true;
		}

		if (US1 == 3 && buyS == 2) {
			money.moneyT = money.moneyT - 3000;
			Speedo1 = 3;
			buyS = 3;
		}
		
		if (Speedo1 == 3) {
    	GameObject.Find("star_vert_S1").guiTexture.enabled= true;
 		GameObject.Find("star_vert_S2").guiTexture.enabled= true;
		GameObject.Find("star_vert_S3").guiTexture.enabled= true;
		GameObject.Find("star_vert_S4").guiTexture.enabled= false;
		GameObject.Find("star_vert_S5").guiTexture.enabled= false;
		
		car_controller_gear.SpeedUpgrade = 0.0236f;
		car_controller_gear.Speedlvl1 = 15;
		back_upgrade.star_vert_S33 = true;
		}

		if (US1 == 4 && buyS == 3) {
			money.moneyT = money.moneyT - 4000;
			Speedo1 = 4;
			buyS = 4;
		}
		if (Speedo1 == 4) {
    	GameObject.Find("star_vert_S1").guiTexture.enabled= true;
 		GameObject.Find("star_vert_S2").guiTexture.enabled= true;
		GameObject.Find("star_vert_S3").guiTexture.enabled= true;
		GameObject.Find("star_vert_S4").guiTexture.enabled= true;
		GameObject.Find("star_vert_S5").guiTexture.enabled= false;
		
		car_controller_gear.SpeedUpgrade = 0.0238f;
		car_controller_gear.Speedlvl1 = 20;
		back_upgrade.star_vert_S44 = true;
		}

		if (US1 == 5 && buyS == 4) {
			money.moneyT = money.moneyT - 5000;
			Speedo1 = 5;
			buyS = 5;
		}
		
		// Level 5 is the top. Speedo1 values above 5 or below 0 match no block and leave the last
		// settings in place.
		if (Speedo1 == 5 ) {
    	GameObject.Find("star_vert_S1").guiTexture.enabled= true;
 		GameObject.Find("star_vert_S2").guiTexture.enabled= true;
		GameObject.Find("star_vert_S3").guiTexture.enabled= true;
		GameObject.Find("star_vert_S4").guiTexture.enabled= true;
		GameObject.Find("star_vert_S5").guiTexture.enabled= true;
		
		car_controller_gear.SpeedUpgrade = 0.024f;
		car_controller_gear.Speedlvl1 = 25;
		back_upgrade.star_vert_S55 = true;
		}
	}
}
