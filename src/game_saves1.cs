/*
 * Holds 23 static flags and persists the game's shared static state. Awake keeps the object alive
 * across scene loads. Update checks scores, the record time, money, upgrade levels and car choices
 * each frame and raises flags to 1 once their conditions hold, without ever clearing them. Saving
 * writes every shared value to PlayerPrefs on pause, on quit, and from Start when the component
 * starts in scene 21. game_saves.Loading reads the same keys back.
 */
using UnityEngine;

[System.Serializable]
public class game_saves1 : MonoBehaviour {
	
	
	/// <summary>
	/// Each flag is 0 until Update sets it to 1. It exists only in memory until Saving writes it
	/// under "Saves", "Saves1" and so on.
	/// </summary>
	[System.NonSerialized]
	public static int saves;
	
	[System.NonSerialized]
	public static int saves1;
	
	[System.NonSerialized]
	public static int saves2;
	
	[System.NonSerialized]
	public static int saves3;
	
	[System.NonSerialized]
	public static int saves4;
	
	[System.NonSerialized]
	public static int saves5;
	
	[System.NonSerialized]
	public static int saves6;
	
	[System.NonSerialized]
	public static int saves7;
	
	[System.NonSerialized]
	public static int saves8;
	
	[System.NonSerialized]
	public static int saves9;
	
	[System.NonSerialized]
	public static int saves10;
	
	[System.NonSerialized]
	public static int saves11;
	
	[System.NonSerialized]
	public static int saves12;
	
	[System.NonSerialized]
	public static int saves13;
	
	[System.NonSerialized]
	public static int saves14;
	
	[System.NonSerialized]
	public static int saves15;
	
	[System.NonSerialized]
	public static int saves16;
	
	[System.NonSerialized]
	public static int saves17;
	
	[System.NonSerialized]
	public static int saves18;
	
	[System.NonSerialized]
	public static int saves19;
	
	[System.NonSerialized]
	public static int saves20;
	
	[System.NonSerialized]
	public static int saves21;
	
	[System.NonSerialized]
	public static int saves22;
	
	public virtual void Awake () 
	{
		// Keeps this object through scene changes, so Update keeps checking the flags and the
		// pause and quit handlers stay active in later scenes.
		DontDestroyOnLoad(this);
	}
	
	
	/// <summary>
	/// The key names must match game_saves.Loading one for one. A key renamed on one side alone
	/// loads as 0 on the next start.
	/// </summary>
	public virtual void Saving () 
	{
		PlayerPrefs.SetInt("Saves", saves);
		PlayerPrefs.SetInt("Saves1", saves1);
		PlayerPrefs.SetInt("Saves2", saves2);
		PlayerPrefs.SetInt("Saves3", saves3);
		PlayerPrefs.SetInt("Saves4", saves4);
		PlayerPrefs.SetInt("Saves5", saves5);
		PlayerPrefs.SetInt("Saves6", saves6);
		PlayerPrefs.SetInt("Saves7", saves7);
		PlayerPrefs.SetInt("Saves8", saves8);
		PlayerPrefs.SetInt("Saves9", saves9);	
		PlayerPrefs.SetInt("Saves10", saves10);
		PlayerPrefs.SetInt("Saves11", saves11);
		PlayerPrefs.SetInt("Saves12", saves12);
		PlayerPrefs.SetInt("Saves13", saves13);
		PlayerPrefs.SetInt("Saves14", saves14);
		PlayerPrefs.SetInt("Saves15", saves15);
		PlayerPrefs.SetInt("Saves16", saves16);
		PlayerPrefs.SetInt("Saves17", saves17);
		PlayerPrefs.SetInt("Saves18", saves18);
		PlayerPrefs.SetInt("Saves19", saves19);	
		PlayerPrefs.SetInt("Saves20", saves20);
		PlayerPrefs.SetInt("Saves21", saves21);
		PlayerPrefs.SetInt("Saves22", saves22);
		PlayerPrefs.SetInt("money", money.moneyT);	
		PlayerPrefs.SetInt("welcome", Welcome_script.skippy);
		PlayerPrefs.SetFloat("Record", Timer1.recordTime);
		PlayerPrefs.SetInt("car selected", GetIn_cars.GetIn);
		// The (int) cast truncates, so a max_speed of 212.7 is stored as 212.
		PlayerPrefs.SetInt("maxSpeed", (int)car_controller_gear.max_speed);
		PlayerPrefs.SetInt("maxGear", car_controller_gear.max_gear);
		PlayerPrefs.SetInt("or", resultat_temps.points1);
		PlayerPrefs.SetInt("argent", resultat_temps.points2);
		PlayerPrefs.SetInt("bronze", resultat_temps.points3);
		PlayerPrefs.SetInt("buyGear", buy_G1.buyG);
		PlayerPrefs.SetInt("buyGear1", buy_G1.GGG);
		PlayerPrefs.SetInt("buyNitro", buy_N1.buyN);
		PlayerPrefs.SetInt("buyNitro1", buy_N1.NNN);
		PlayerPrefs.SetInt("buyQS", buy_QS.buyQ);
		PlayerPrefs.SetInt("buyQS1", buy_QS.QQQ);
		PlayerPrefs.SetInt("UR", buy_UR1.buy);
		PlayerPrefs.SetInt("Res1", buy_UR1.Res);
		PlayerPrefs.SetInt("UR1", buy_UR1.UR1);
		PlayerPrefs.SetInt("US", buy_US1.buyS);
		PlayerPrefs.SetInt("US1", buy_US1.US1);
		PlayerPrefs.SetInt("Speedo1", buy_US1.Speedo1);
		PlayerPrefs.SetInt("buyT", buy_UT1.buyT);
		PlayerPrefs.SetInt("UT1", buy_UT1.UT1);
		PlayerPrefs.SetInt("Torque1", buy_UT1.Torque1);
		PlayerPrefs.SetInt("change_car", change_cars1.ChangeCar);
		PlayerPrefs.SetInt("acheter1", name_car.Acheter1);
		PlayerPrefs.SetInt("acheter2", name_car.Acheter2);
		PlayerPrefs.SetInt("acheter3", name_car.Acheter3);
		PlayerPrefs.SetInt("acheter4", name_car.Acheter4);
		PlayerPrefs.SetInt("acheter5", name_car.Acheter5);
		PlayerPrefs.SetInt("acheter6", name_car.Acheter6);
		PlayerPrefs.SetInt("acheter7", name_car.Acheter7);
		PlayerPrefs.SetInt("acheter8", name_car.Acheter8);
		PlayerPrefs.SetInt("acheter9", name_car.Acheter9);
		PlayerPrefs.SetInt("acheter10", name_car.Acheter10);
		PlayerPrefs.SetInt("nitro", cd.X);
		PlayerPrefs.SetInt("music", music_on.music_save);
		PlayerPrefs.SetInt("sound", sound_on.sound_save);
		PlayerPrefs.SetString("playername", keyboard_iphone.Name);
		PlayerPrefs.SetString("playername1", keyboard_iphone.theName);
		PlayerPrefs.SetInt("boughtbaniere", GMS_store.boughtbaniere);
		PlayerPrefs.SetInt("bought20k", GMS_store.bought20k);
		PlayerPrefs.SetInt("bought50k", GMS_store.bought50k);
		PlayerPrefs.SetInt("boughtpolice", GMS_store.boughtpolice);
		PlayerPrefs.SetInt("boughtpimp", GMS_store.boughtpimp);
		PlayerPrefs.SetInt("boughtdragster", GMS_store.boughtdragster);
		PlayerPrefs.SetInt("boughtpack1", GMS_store.boughtpack1);
		PlayerPrefs.SetInt("boughtpack2", GMS_store.boughtpack2);
		PlayerPrefs.SetInt("boughtpack3", GMS_store.boughtpack3);
		PlayerPrefs.SetInt("boughtgame", GMS_store.boughtgame);	
		PlayerPrefs.SetInt("facebook", GMS_store.facebooktouch);
			
	}
	
	
	/// <summary>
	/// Saving runs on pause and on quit, so progress is written before the app is suspended or
	/// closed.
	/// </summary>
	public virtual void OnApplicationPause () 
	{
		Saving();
	}
	
	
	public virtual void OnApplicationQuit () 
	{
		Saving();
	}
	
	public virtual void Start () 
	{
		// Start runs once per instance, and this object survives scene loads, so this save happens
		// only if the instance starts in the scene at build index 21.
		if(Application.loadedLevel == 21)
			Saving();
	}
	
	
	
	
	public virtual void Update () 
	{
		// aaa is always true, so each == aaa test below is the same as testing the bool directly.
		var aaa = true;
		
		// The record splits into whole seconds modulo 60 and milliseconds. For example, 9.8765
		// gives seconds 9, and 9876.5 % 1000 = 876.5 truncates to fraction 876.
		Timer1.seconds_record = (int) (Timer1.recordTime % 60);	
		Timer1.fraction_record = (int) (Timer1.recordTime * 1000 % 1000);	
		
		// The points1 thresholds are cumulative. points1 = 25 passes >0, >9 and >19, so it sets
		// saves, saves1 and saves2.
		if(resultat_temps.points1>0)
			saves = 1;
		
		if(resultat_temps.points1>9)
			saves1 = 1;
		
		if(resultat_temps.points1>19)
			saves2 = 1;
		
		if(resultat_temps.points1>29)
			saves3 = 1;
		
		if(resultat_temps.points1>39)
			saves4 = 1;
		
		if(resultat_temps.points1>99)
			saves5 = 1;
		
		// This is written as "not >= 10", so a NaN record also passes.
		if(!(Timer1.recordTime>=10))
			saves6 = 1;
		
		if(money.moneyT>99999)
			saves7 = 1;
		
		if(animate_gui_shift.QS==aaa)
			saves8 = 1;
		
		// These are exact equality tests on upgrade levels (gear 6, the others 5).
		if(car_controller_gear.max_gear==6)
			saves9 = 1;
		
		if(buy_US1.Speedo1==5)
			saves10 = 1;
		
		if(buy_UT1.Torque1==5)
			saves11 = 1;
		
		if(buy_UR1.Res==5)
			saves12 = 1;
		
		// Any record under 9 is also under 10, so it sets both saves13 and saves6.
		if(!(Timer1.recordTime>=9))
			saves13 = 1;
		
		if(more_games.toucher2==aaa)
			saves14 = 1;
		
		if(cd.X>0)
			saves22 = 1;
		
		// Each of saves15–saves21 needs the matching boughtN flag and ChangeCar equal to N. For
		// example, ChangeCar 3 with bought3 true sets only saves17.
		if(GetIn_cars.bought1==aaa && change_cars1.ChangeCar==1)
			saves15 = 1;
		
		if(GetIn_cars.bought2==aaa && change_cars1.ChangeCar==2)
			saves16 = 1;
		
		if(GetIn_cars.bought3==aaa && change_cars1.ChangeCar==3)
			saves17 = 1;
		
		if(GetIn_cars.bought4==aaa && change_cars1.ChangeCar==4)
			saves18 = 1;
		
		if(GetIn_cars.bought5==aaa && change_cars1.ChangeCar==5)
			saves19 = 1;
		
		if(GetIn_cars.bought6==aaa && change_cars1.ChangeCar==6)
			saves20 = 1;
		
		if(GetIn_cars.bought7==aaa && change_cars1.ChangeCar==7)
			saves21 = 1;
		
	}
		
	public virtual void Main () {}
}
