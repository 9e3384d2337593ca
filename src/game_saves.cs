/*
 * Restores saved progress from PlayerPrefs into static fields spread across many other classes,
 * such as game_saves1's flags, money, the record time, upgrade levels, car purchases, audio
 * settings, player names and store purchases. Start runs Loading only when the "money" key exists.
 * On a first run nothing is read and every static keeps its initial value. Each key read here is
 * written under the same name by game_saves1.Saving, so the two lists must be changed together or
 * values will stop surviving a restart.
 */
using UnityEngine;

[System.Serializable]
public class game_saves : MonoBehaviour {
	
	
	
	public virtual void Awake () 
	{
		
	}

	
	/// <summary>
	/// A key that is missing reads as 0 for GetInt and 0f for GetFloat, so a save that lacks a
	/// newer key loads that field as zero rather than failing.
	/// </summary>
	public virtual void Loading () 
	{	
		// Saves through Saves22 restore the 23 flags that game_saves1.Update sets to 1. Update
		// never sets one back to 0, so a reloaded 1 stays 1.
		game_saves1.saves = PlayerPrefs.GetInt("Saves");
		game_saves1.saves1 = PlayerPrefs.GetInt("Saves1");
		game_saves1.saves2 = PlayerPrefs.GetInt("Saves2");
		game_saves1.saves3 = PlayerPrefs.GetInt("Saves3");
		game_saves1.saves4 = PlayerPrefs.GetInt("Saves4");
		game_saves1.saves5 = PlayerPrefs.GetInt("Saves5");
		game_saves1.saves6 = PlayerPrefs.GetInt("Saves6");
		game_saves1.saves7 = PlayerPrefs.GetInt("Saves7");
		game_saves1.saves8 = PlayerPrefs.GetInt("Saves8");
		game_saves1.saves9 = PlayerPrefs.GetInt("Saves9");
		game_saves1.saves10 = PlayerPrefs.GetInt("Saves10");
		game_saves1.saves11 = PlayerPrefs.GetInt("Saves11");
		game_saves1.saves12 = PlayerPrefs.GetInt("Saves12");
		game_saves1.saves13 = PlayerPrefs.GetInt("Saves13");
		game_saves1.saves14 = PlayerPrefs.GetInt("Saves14");
		game_saves1.saves15 = PlayerPrefs.GetInt("Saves15");
		game_saves1.saves16 = PlayerPrefs.GetInt("Saves16");
		game_saves1.saves17 = PlayerPrefs.GetInt("Saves17");
		game_saves1.saves18 = PlayerPrefs.GetInt("Saves18");
		game_saves1.saves19 = PlayerPrefs.GetInt("Saves19");
		game_saves1.saves20 = PlayerPrefs.GetInt("Saves20");
		game_saves1.saves21 = PlayerPrefs.GetInt("Saves21");
		game_saves1.saves22 = PlayerPrefs.GetInt("Saves22");
		money.moneyT = PlayerPrefs.GetInt("money");
		Welcome_script.skippy = PlayerPrefs.GetInt("welcome");
		// Only the float record is stored. game_saves1.Update derives Timer1's seconds_record and
		// fraction_record from it again every frame.
		Timer1.recordTime = PlayerPrefs.GetFloat("Record");
		GetIn_cars.GetIn = PlayerPrefs.GetInt("car selected");
		// maxSpeed is stored as an int, so a max_speed of 212.7 comes back as 212 after a save and
		// reload.
		car_controller_gear.max_speed = PlayerPrefs.GetInt("maxSpeed");
		car_controller_gear.max_gear = PlayerPrefs.GetInt("maxGear");
		resultat_temps.points1 = PlayerPrefs.GetInt("or");
		resultat_temps.points2 = PlayerPrefs.GetInt("argent");
		resultat_temps.points3 = PlayerPrefs.GetInt("bronze");
		buy_G1.buyG = PlayerPrefs.GetInt("buyGear");
		buy_G1.GGG = PlayerPrefs.GetInt("buyGear1");
		buy_N1.buyN = PlayerPrefs.GetInt("buyNitro");
		buy_N1.NNN = PlayerPrefs.GetInt("buyNitro1");
		buy_QS.buyQ = PlayerPrefs.GetInt("buyQS");
		buy_QS.QQQ = PlayerPrefs.GetInt("buyQS1");
		buy_UR1.buy = PlayerPrefs.GetInt("UR");
		buy_UR1.Res = PlayerPrefs.GetInt("Res1");
		buy_UR1.UR1 = PlayerPrefs.GetInt("UR1");
		buy_US1.buyS = PlayerPrefs.GetInt("US");
		buy_US1.US1 = PlayerPrefs.GetInt("US1");
		buy_US1.Speedo1 = PlayerPrefs.GetInt("Speedo1");
		buy_UT1.buyT = PlayerPrefs.GetInt("buyT");
		buy_UT1.UT1 = PlayerPrefs.GetInt("UT1");
		buy_UT1.Torque1 = PlayerPrefs.GetInt("Torque1");
		change_cars1.ChangeCar = PlayerPrefs.GetInt("change_car");
		name_car.Acheter1 = PlayerPrefs.GetInt("acheter1");
		name_car.Acheter2 = PlayerPrefs.GetInt("acheter2");
		name_car.Acheter3 = PlayerPrefs.GetInt("acheter3");
		name_car.Acheter4 = PlayerPrefs.GetInt("acheter4");
		name_car.Acheter5 = PlayerPrefs.GetInt("acheter5");
		name_car.Acheter6 = PlayerPrefs.GetInt("acheter6");
		name_car.Acheter7 = PlayerPrefs.GetInt("acheter7");
		name_car.Acheter8 = PlayerPrefs.GetInt("acheter8");
		name_car.Acheter9 = PlayerPrefs.GetInt("acheter9");
		name_car.Acheter10 = PlayerPrefs.GetInt("acheter10");
		cd.X = PlayerPrefs.GetInt("nitro");
		music_on.music_save = PlayerPrefs.GetInt("music");
		sound_on.sound_save = PlayerPrefs.GetInt("sound");
		keyboard_iphone.Name = PlayerPrefs.GetString("playername"); 
		keyboard_iphone.theName = PlayerPrefs.GetString("playername1");
		GMS_store.boughtbaniere = PlayerPrefs.GetInt("boughtbaniere");
		GMS_store.bought20k = PlayerPrefs.GetInt("bought20k");
		GMS_store.bought50k = PlayerPrefs.GetInt("bought50k");
		GMS_store.boughtpolice = PlayerPrefs.GetInt("boughtpolice");
		GMS_store.boughtpimp = PlayerPrefs.GetInt("boughtpimp");
		GMS_store.boughtdragster = PlayerPrefs.GetInt("boughtdragster");
		GMS_store.boughtpack1 = PlayerPrefs.GetInt("boughtpack1");
		GMS_store.boughtpack2 = PlayerPrefs.GetInt("boughtpack2");
		GMS_store.boughtpack3 = PlayerPrefs.GetInt("boughtpack3");
		GMS_store.boughtgame = PlayerPrefs.GetInt("boughtgame");
		GMS_store.facebooktouch = PlayerPrefs.GetInt("facebook");	
		
	}
	
	public virtual void Start () 
	{
		// "money" serves as the marker that a save exists, so the other keys are read only when it
		// is present.
		if(PlayerPrefs.HasKey("money"))
			Loading();
	}	
	
	public virtual void Main () {}
}
