using UnityEngine;

/// <summary>
/// Garage button and display stand. The button opens the shop scene, and every frame the stand
/// shows only the car whose index is in GetIn_cars.GetIn.
/// </summary>
[System.Serializable]
public class shop : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
		// This rescales the texture's inset from a 480x320 layout to the current screen. For
		// example, an inset x of 240 gives a ratio of 2, so a 960-pixel-wide screen places it at x
		// 480. An inset x of 0 makes the ratio infinite, and Screen.width divided by infinity is
		// 0, so a zero edge stays zero.
		float xRatio = 480.0f/guiTexture.pixelInset.x;
		float yRatio = 320.0f/guiTexture.pixelInset.y;
		// Width and height are scaled the same way as the position, so the texture keeps the share
		// of the screen it had at 480x320. A 120-wide inset always covers a quarter of the
		// screen's width.
		float widthRatio = 480.0f/guiTexture.pixelInset.width;
		float heightRatio = 320.0f/guiTexture.pixelInset.height;
		// This overwrites the inset that the ratios were read from. Running it a second time on
		// the same object would treat the scaled values as 480x320 values and scale them again, so
		// it is only done here in Start.
		guiTexture.pixelInset = new Rect(Screen.width/xRatio, Screen.height/yRatio, Screen.width/widthRatio, Screen.height/heightRatio);
	}
	
	/// <summary>
	/// The shop only opens once Welcome_script.skippy is exactly 1. Any other value makes a tap do
	/// nothing: no scene change, no sound and no spinner.
	/// </summary>
	public virtual void Shop () {
		if (Welcome_script.skippy == 1) {
		// Scene 8 is chosen by build index, so reordering the scenes in the build settings changes
		// which scene opens.
		Application.LoadLevel(8);
		// GameObject.Find returns null when no object is named menu_sound. The audio call would
		// then throw, and the spinner on the next line would never start.
		GameObject.Find("menu_sound").audio.Play();
		// The activity indicator is started here and is not stopped anywhere in this class. The
		// scene that is loaded has to stop it.
		Handheld.StartActivityIndicator();
		}
	}
	
	/// <summary>
	/// A tap or click on this object's collider is the only path into Shop.
	/// </summary>
	public virtual void OnMouseDown () { Shop(); }
	/// <summary>
	/// This runs every frame. Each branch sets the y height of all eleven cars: the chosen one goes
	/// to its stand height and the others go to 6000, which keeps them off the stand. x and z are
	/// always kept as they are. The branch also writes the chosen car's index, speed level, torque
	/// and armour. A GetIn outside 0 to 10 matches no branch, so the cars and figures stay as the
	/// last matching frame left them.
	/// </summary>
	public virtual void Update () {
		// Every branch has to name all eleven objects. If a car is added, it needs a stand height
		// in its own branch and a 6000 line in every other branch, or it will stay visible beside
		// the chosen car.
		if(GetIn_cars.GetIn==0){
			// Index 0 shows "Car". The stand heights range from 4044.8 to 4047.5 and differ from
			// car to car, so each height belongs to one model and is not a shared value.
			float carCar=4045.5f;
			// Each car is looked up twice per frame by its exact scene name. If a name is renamed
			// or missing, Find returns null and this throws, which stops the rest of Update for
			// that frame.
			Vector3 posCar=GameObject.Find("Car").transform.position;
			// Only y is changed, because the position is copied out, edited and written back.
			// Setting transform.position.y directly would not compile in C#, since the position is
			// returned by value.
			posCar.y=carCar;
			GameObject.Find("Car").transform.position=posCar;
			// The value 6000 is an int that is widened to float when it is assigned to y, so it
			// gives the same height as 6000.0f.
			int compCad=6000;
			Vector3 posCompCad=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad.y=compCad;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad;
			
			int compCam=6000;
			Vector3 posCompCam=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam.y=compCam;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam;
			
			int compCam70=6000;
			Vector3 posCompCam70=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam70.y=compCam70;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam70;
			
			int compAlfa=6000;
			Vector3 posCompAlfa=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa.y=compAlfa;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa;
			
			int compBarr=6000;
			Vector3 posCompBarr=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr.y=compBarr;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr;
			
			int compNiss=6000;
			Vector3 posCompNiss=GameObject.Find("computer_nissan").transform.position;
			posCompNiss.y=compNiss;
			GameObject.Find("computer_nissan").transform.position=posCompNiss;
			
			int grand=6000;
			Vector3 posGrand=GameObject.Find("grand_am").transform.position;
			posGrand.y=grand;
			GameObject.Find("grand_am").transform.position=posGrand;
			
			int police=6000;
			Vector3 posPolice=GameObject.Find("police_car").transform.position;
			posPolice.y=police;
			GameObject.Find("police_car").transform.position=posPolice;
			
			int pimp=6000;
			Vector3 posPimp=GameObject.Find("cadillac_pimp").transform.position;
			posPimp.y=pimp;
			GameObject.Find("cadillac_pimp").transform.position=posPimp;
			
			int dragster=6000;
			Vector3 posDragster=GameObject.Find("Dragster").transform.position;
			posDragster.y=dragster;
			GameObject.Find("Dragster").transform.position=posDragster;
			
			// Every car's figures: speed level 0, 0, 10, 10, 20, 20, 30, 30, 40, 40, 60; torque
			// 500, 625, 625, 750, 750, 825, 825, 950, 1075, 1125, 1500; armour 50, 40, 40, 30, 30,
			// 20, 20, 10, 10, 10, 5. Torque rises as armour falls.
			change_cars1.selected_car=0;
			// These are static fields written on every frame. Any change another script makes to
			// them while GetIn stays the same is overwritten on the next frame.
			car_controller_gear.Speedlvl1Car=0;
			garage_text.torque_text=500;
			garage_text.armor=50;
		}
		
		// The branches are separate if statements, not else-if. GetIn is read again at each one,
		// but only one value can match in a frame unless GetIn changes during this method.
		if(GetIn_cars.GetIn==1){
			int carCar1=6000;
			Vector3 posCar1=GameObject.Find("Car").transform.position;
			posCar1.y=carCar1;
			GameObject.Find("Car").transform.position=posCar1;
			
			int compCad1=6000;
			Vector3 posCompCad1=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad1.y=compCad1;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad1;
			
			int compCam1=6000;
			Vector3 posCompCam1=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam1.y=compCam1;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam1;
			
			// Index 1 shows computer2_camaro70 at 4044.9.
			float compCam71=4044.9f;
			Vector3 posCompCam71=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam71.y=compCam71;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam71;
			
			int compAlfa1=6000;
			Vector3 posCompAlfa1=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa1.y=compAlfa1;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa1;
			
			int compBarr1=6000;
			Vector3 posCompBarr1=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr1.y=compBarr1;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr1;
			
			int compNiss1=6000;
			Vector3 posCompNiss1=GameObject.Find("computer_nissan").transform.position;
			posCompNiss1.y=compNiss1;
			GameObject.Find("computer_nissan").transform.position=posCompNiss1;
			
			int grand1=6000;
			Vector3 posGrand1=GameObject.Find("grand_am").transform.position;
			posGrand1.y=grand1;
			GameObject.Find("grand_am").transform.position=posGrand1;
			
			int police1=6000;
			Vector3 posPolice1=GameObject.Find("police_car").transform.position;
			posPolice1.y=police1;
			GameObject.Find("police_car").transform.position=posPolice1;
			
			int pimp1=6000;
			Vector3 posPimp1=GameObject.Find("cadillac_pimp").transform.position;
			posPimp1.y=pimp1;
			GameObject.Find("cadillac_pimp").transform.position=posPimp1;
			
			int dragster1=6000;
			Vector3 posDragster1=GameObject.Find("Dragster").transform.position;
			posDragster1.y=dragster1;
			GameObject.Find("Dragster").transform.position=posDragster1;
			
			// selected_car always equals the branch's GetIn value, so the two indices share the
			// same numbering from 0 to 10.
			change_cars1.selected_car=1;
			car_controller_gear.Speedlvl1Car=0;
			garage_text.torque_text=625;
			garage_text.armor=40;
		}
		
		if(GetIn_cars.GetIn==2){
			int carCar2=6000;
			Vector3 posCar2=GameObject.Find("Car").transform.position;
			posCar2.y=carCar2;
			GameObject.Find("Car").transform.position=posCar2;
			
			int compCad2=6000;
			Vector3 posCompCad2=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad2.y=compCad2;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad2;
			
			int compCam2=6000;
			Vector3 posCompCam2=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam2.y=compCam2;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam2;
			
			int compCam72=6000;
			Vector3 posCompCam72=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam72.y=compCam72;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam72;
			
			int compAlfa2=6000;
			Vector3 posCompAlfa2=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa2.y=compAlfa2;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa2;
			
			// Index 2 shows computer_barracuda at 4044.8, the lowest stand height.
			float compBarr2=4044.8f;
			Vector3 posCompBarr2=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr2.y=compBarr2;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr2;
			
			int compNiss2=6000;
			Vector3 posCompNiss2=GameObject.Find("computer_nissan").transform.position;
			posCompNiss2.y=compNiss2;
			GameObject.Find("computer_nissan").transform.position=posCompNiss2;
			
			int grand2=6000;
			Vector3 posGrand2=GameObject.Find("grand_am").transform.position;
			posGrand2.y=grand2;
			GameObject.Find("grand_am").transform.position=posGrand2;
			
			int police2=6000;
			Vector3 posPolice2=GameObject.Find("police_car").transform.position;
			posPolice2.y=police2;
			GameObject.Find("police_car").transform.position=posPolice2;
			
			int pimp2=6000;
			Vector3 posPimp2=GameObject.Find("cadillac_pimp").transform.position;
			posPimp2.y=pimp2;
			GameObject.Find("cadillac_pimp").transform.position=posPimp2;
			
			int dragster2=6000;
			Vector3 posDragster2=GameObject.Find("Dragster").transform.position;
			posDragster2.y=dragster2;
			GameObject.Find("Dragster").transform.position=posDragster2;
			
			change_cars1.selected_car=2;
			car_controller_gear.Speedlvl1Car=10;
			garage_text.torque_text=625;
			garage_text.armor=40;
		}
		
		if(GetIn_cars.GetIn==3){
			int carCar3=6000;
			Vector3 posCar3=GameObject.Find("Car").transform.position;
			posCar3.y=carCar3;
			GameObject.Find("Car").transform.position=posCar3;
			
			int compCad3=6000;
			Vector3 posCompCad3=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad3.y=compCad3;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad3;
			
			int compCam3=6000;
			Vector3 posCompCam3=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam3.y=compCam3;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam3;
			
			int compCam73=6000;
			Vector3 posCompCam73=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam73.y=compCam73;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam73;
			
			int compAlfa3=6000;
			Vector3 posCompAlfa3=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa3.y=compAlfa3;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa3;
			
			int compBarr3=6000;
			Vector3 posCompBarr3=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr3.y=compBarr3;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr3;
			
			// Index 3 shows computer_nissan at 4045.8.
			float compNiss3=4045.8f;
			Vector3 posCompNiss3=GameObject.Find("computer_nissan").transform.position;
			posCompNiss3.y=compNiss3;
			GameObject.Find("computer_nissan").transform.position=posCompNiss3;
			
			int grand3=6000;
			Vector3 posGrand3=GameObject.Find("grand_am").transform.position;
			posGrand3.y=grand3;
			GameObject.Find("grand_am").transform.position=posGrand3;
			
			int police3=6000;
			Vector3 posPolice3=GameObject.Find("police_car").transform.position;
			posPolice3.y=police3;
			GameObject.Find("police_car").transform.position=posPolice3;
			
			int pimp3=6000;
			Vector3 posPimp3=GameObject.Find("cadillac_pimp").transform.position;
			posPimp3.y=pimp3;
			GameObject.Find("cadillac_pimp").transform.position=posPimp3;
			
			int dragster3=6000;
			Vector3 posDragster3=GameObject.Find("Dragster").transform.position;
			posDragster3.y=dragster3;
			GameObject.Find("Dragster").transform.position=posDragster3;
			
			change_cars1.selected_car=3;
			car_controller_gear.Speedlvl1Car=10;
			garage_text.torque_text=750;
			garage_text.armor=30;
		}
		
		if(GetIn_cars.GetIn==4){
			int carCar4=6000;
			Vector3 posCar4=GameObject.Find("Car").transform.position;
			posCar4.y=carCar4;
			GameObject.Find("Car").transform.position=posCar4;
			
			int compCad4=6000;
			Vector3 posCompCad4=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad4.y=compCad4;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad4;
			
			// Index 4 shows computer2_camaro2k8 at 4047.5, the highest stand height.
			float compCam4=4047.5f;
			Vector3 posCompCam4=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam4.y=compCam4;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam4;
			
			int compCam74=6000;
			Vector3 posCompCam74=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam74.y=compCam74;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam74;
			
			int compAlfa4=6000;
			Vector3 posCompAlfa4=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa4.y=compAlfa4;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa4;
			
			int compBarr4=6000;
			Vector3 posCompBarr4=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr4.y=compBarr4;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr4;
			
			int compNiss4=6000;
			Vector3 posCompNiss4=GameObject.Find("computer_nissan").transform.position;
			posCompNiss4.y=compNiss4;
			GameObject.Find("computer_nissan").transform.position=posCompNiss4;
			
			int grand4=6000;
			Vector3 posGrand4=GameObject.Find("grand_am").transform.position;
			posGrand4.y=grand4;
			GameObject.Find("grand_am").transform.position=posGrand4;
			
			int police4=6000;
			Vector3 posPolice4=GameObject.Find("police_car").transform.position;
			posPolice4.y=police4;
			GameObject.Find("police_car").transform.position=posPolice4;
			
			int pimp4=6000;
			Vector3 posPimp4=GameObject.Find("cadillac_pimp").transform.position;
			posPimp4.y=pimp4;
			GameObject.Find("cadillac_pimp").transform.position=posPimp4;
			
			int dragster4=6000;
			Vector3 posDragster4=GameObject.Find("Dragster").transform.position;
			posDragster4.y=dragster4;
			GameObject.Find("Dragster").transform.position=posDragster4;
			
			change_cars1.selected_car=4;
			car_controller_gear.Speedlvl1Car=20;
			garage_text.torque_text=750;
			garage_text.armor=30;
		}
		
		if(GetIn_cars.GetIn==5){
			int carCar5=6000;
			Vector3 posCar5=GameObject.Find("Car").transform.position;
			posCar5.y=carCar5;
			GameObject.Find("Car").transform.position=posCar5;
			
			int compCad5=6000;
			Vector3 posCompCad5=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad5.y=compCad5;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad5;
			
			int compCam5=6000;
			Vector3 posCompCam5=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam5.y=compCam5;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam5;
			
			int compCam75=6000;
			Vector3 posCompCam75=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam75.y=compCam75;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam75;
			
			// Index 5 shows computer_alfa_romeo at 4045.8, the same height as index 3.
			float compAlfa5=4045.8f;
			Vector3 posCompAlfa5=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa5.y=compAlfa5;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa5;
			
			int compBarr5=6000;
			Vector3 posCompBarr5=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr5.y=compBarr5;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr5;
			
			int compNiss5=6000;
			Vector3 posCompNiss5=GameObject.Find("computer_nissan").transform.position;
			posCompNiss5.y=compNiss5;
			GameObject.Find("computer_nissan").transform.position=posCompNiss5;
			
			int grand5=6000;
			Vector3 posGrand5=GameObject.Find("grand_am").transform.position;
			posGrand5.y=grand5;
			GameObject.Find("grand_am").transform.position=posGrand5;
			
			int police5=6000;
			Vector3 posPolice5=GameObject.Find("police_car").transform.position;
			posPolice5.y=police5;
			GameObject.Find("police_car").transform.position=posPolice5;
			
			int pimp5=6000;
			Vector3 posPimp5=GameObject.Find("cadillac_pimp").transform.position;
			posPimp5.y=pimp5;
			GameObject.Find("cadillac_pimp").transform.position=posPimp5;
			
			int dragster5=6000;
			Vector3 posDragster5=GameObject.Find("Dragster").transform.position;
			posDragster5.y=dragster5;
			GameObject.Find("Dragster").transform.position=posDragster5;
			
			change_cars1.selected_car=5;
			car_controller_gear.Speedlvl1Car=20;
			garage_text.torque_text=825;
			garage_text.armor=20;
		}
		
		if(GetIn_cars.GetIn==6){
			int carCar6=6000;
			Vector3 posCar6=GameObject.Find("Car").transform.position;
			posCar6.y=carCar6;
			GameObject.Find("Car").transform.position=posCar6;
			
			// Index 6 shows computer2_cadillac at 4045.6.
			float compCad6=4045.6f;
			Vector3 posCompCad6=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad6.y=compCad6;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad6;
			
			int compCam6=6000;
			Vector3 posCompCam6=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam6.y=compCam6;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam6;
			
			int compCam76=6000;
			Vector3 posCompCam76=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam76.y=compCam76;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam76;
			
			int compAlfa6=6000;
			Vector3 posCompAlfa6=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa6.y=compAlfa6;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa6;
			
			int compBarr6=6000;
			Vector3 posCompBarr6=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr6.y=compBarr6;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr6;
			
			int compNiss6=6000;
			Vector3 posCompNiss6=GameObject.Find("computer_nissan").transform.position;
			posCompNiss6.y=compNiss6;
			GameObject.Find("computer_nissan").transform.position=posCompNiss6;
			
			int grand6=6000;
			Vector3 posGrand6=GameObject.Find("grand_am").transform.position;
			posGrand6.y=grand6;
			GameObject.Find("grand_am").transform.position=posGrand6;
			
			int police6=6000;
			Vector3 posPolice6=GameObject.Find("police_car").transform.position;
			posPolice6.y=police6;
			GameObject.Find("police_car").transform.position=posPolice6;
			
			int pimp6=6000;
			Vector3 posPimp6=GameObject.Find("cadillac_pimp").transform.position;
			posPimp6.y=pimp6;
			GameObject.Find("cadillac_pimp").transform.position=posPimp6;
			
			int dragster6=6000;
			Vector3 posDragster6=GameObject.Find("Dragster").transform.position;
			posDragster6.y=dragster6;
			GameObject.Find("Dragster").transform.position=posDragster6;
			
			change_cars1.selected_car=6;
			car_controller_gear.Speedlvl1Car=30;
			garage_text.torque_text=825;
			garage_text.armor=20;
		}
		
		if(GetIn_cars.GetIn==7){
			int carCar7=6000;
			Vector3 posCar7=GameObject.Find("Car").transform.position;
			posCar7.y=carCar7;
			GameObject.Find("Car").transform.position=posCar7;
			
			int compCad7=6000;
			Vector3 posCompCad7=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad7.y=compCad7;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad7;
			
			int compCam7=6000;
			Vector3 posCompCam7=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam7.y=compCam7;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam7;
			
			int compCam77=6000;
			Vector3 posCompCam77=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam77.y=compCam77;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam77;
			
			int compAlfa7=6000;
			Vector3 posCompAlfa7=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa7.y=compAlfa7;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa7;
			
			int compBarr7=6000;
			Vector3 posCompBarr7=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr7.y=compBarr7;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr7;
			
			int compNiss7=6000;
			Vector3 posCompNiss7=GameObject.Find("computer_nissan").transform.position;
			posCompNiss7.y=compNiss7;
			GameObject.Find("computer_nissan").transform.position=posCompNiss7;
			
			// Index 7 shows grand_am at 4046.1.
			float grand7=4046.1f;
			Vector3 posGrand7=GameObject.Find("grand_am").transform.position;
			posGrand7.y=grand7;
			GameObject.Find("grand_am").transform.position=posGrand7;
			
			int police7=6000;
			Vector3 posPolice7=GameObject.Find("police_car").transform.position;
			posPolice7.y=police7;
			GameObject.Find("police_car").transform.position=posPolice7;
			
			int pimp7=6000;
			Vector3 posPimp7=GameObject.Find("cadillac_pimp").transform.position;
			posPimp7.y=pimp7;
			GameObject.Find("cadillac_pimp").transform.position=posPimp7;
			
			int dragster7=6000;
			Vector3 posDragster7=GameObject.Find("Dragster").transform.position;
			posDragster7.y=dragster7;
			GameObject.Find("Dragster").transform.position=posDragster7;
			
			change_cars1.selected_car=7;
			car_controller_gear.Speedlvl1Car=30;
			garage_text.torque_text=950;
			garage_text.armor=10;
		}
		
		if(GetIn_cars.GetIn==8){
			int carCar8=6000;
			Vector3 posCar8=GameObject.Find("Car").transform.position;
			posCar8.y=carCar8;
			GameObject.Find("Car").transform.position=posCar8;
			
			int compCad8=6000;
			Vector3 posCompCad8=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad8.y=compCad8;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad8;
			
			int compCam8=6000;
			Vector3 posCompCam8=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam8.y=compCam8;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam8;
			
			int compCam78=6000;
			Vector3 posCompCam78=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam78.y=compCam78;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam78;
			
			int compAlfa8=6000;
			Vector3 posCompAlfa8=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa8.y=compAlfa8;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa8;
			
			int compBarr8=6000;
			Vector3 posCompBarr8=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr8.y=compBarr8;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr8;
			
			int compNiss8=6000;
			Vector3 posCompNiss8=GameObject.Find("computer_nissan").transform.position;
			posCompNiss8.y=compNiss8;
			GameObject.Find("computer_nissan").transform.position=posCompNiss8;
			
			int grand8=6000;
			Vector3 posGrand8=GameObject.Find("grand_am").transform.position;
			posGrand8.y=grand8;
			GameObject.Find("grand_am").transform.position=posGrand8;
			
			// Index 8 shows police_car at 4046.4.
			float police8=4046.4f;
			Vector3 posPolice8=GameObject.Find("police_car").transform.position;
			posPolice8.y=police8;
			GameObject.Find("police_car").transform.position=posPolice8;
			
			int pimp8=6000;
			Vector3 posPimp8=GameObject.Find("cadillac_pimp").transform.position;
			posPimp8.y=pimp8;
			GameObject.Find("cadillac_pimp").transform.position=posPimp8;
			
			int dragster8=6000;
			Vector3 posDragster8=GameObject.Find("Dragster").transform.position;
			posDragster8.y=dragster8;
			GameObject.Find("Dragster").transform.position=posDragster8;
			
			change_cars1.selected_car=8;
			car_controller_gear.Speedlvl1Car=40;
			garage_text.torque_text=1075;
			garage_text.armor=10;
		}
		
		if(GetIn_cars.GetIn==9){
			int carCar9=6000;
			Vector3 posCar9=GameObject.Find("Car").transform.position;
			posCar9.y=carCar9;
			GameObject.Find("Car").transform.position=posCar9;
			
			int compCad9=6000;
			Vector3 posCompCad9=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad9.y=compCad9;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad9;
			
			int compCam9=6000;
			Vector3 posCompCam9=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam9.y=compCam9;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam9;
			
			int compCam79=6000;
			Vector3 posCompCam79=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam79.y=compCam79;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam79;
			
			int compAlfa9=6000;
			Vector3 posCompAlfa9=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa9.y=compAlfa9;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa9;
			
			int compBarr9=6000;
			Vector3 posCompBarr9=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr9.y=compBarr9;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr9;
			
			int compNiss9=6000;
			Vector3 posCompNiss9=GameObject.Find("computer_nissan").transform.position;
			posCompNiss9.y=compNiss9;
			GameObject.Find("computer_nissan").transform.position=posCompNiss9;
			
			int grand9=6000;
			Vector3 posGrand9=GameObject.Find("grand_am").transform.position;
			posGrand9.y=grand9;
			GameObject.Find("grand_am").transform.position=posGrand9;
			
			int police9=6000;
			Vector3 posPolice9=GameObject.Find("police_car").transform.position;
			posPolice9.y=police9;
			GameObject.Find("police_car").transform.position=posPolice9;
			
			// Index 9 shows cadillac_pimp at 4046.0.
			float pimp9=4046.0f;
			Vector3 posPimp9=GameObject.Find("cadillac_pimp").transform.position;
			posPimp9.y=pimp9;
			GameObject.Find("cadillac_pimp").transform.position=posPimp9;
			
			int dragster9=6000;
			Vector3 posDragster9=GameObject.Find("Dragster").transform.position;
			posDragster9.y=dragster9;
			GameObject.Find("Dragster").transform.position=posDragster9;
			
			change_cars1.selected_car=9;
			car_controller_gear.Speedlvl1Car=40;
			garage_text.torque_text=1125;
			garage_text.armor=10;
		}
		
		if(GetIn_cars.GetIn==10){
			int carCar10=6000;
			Vector3 posCar10=GameObject.Find("Car").transform.position;
			posCar10.y=carCar10;
			GameObject.Find("Car").transform.position=posCar10;
			
			int compCad10=6000;
			Vector3 posCompCad10=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad10.y=compCad10;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad10;
			
			int compCam10=6000;
			Vector3 posCompCam10=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam10.y=compCam10;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam10;
			
			int compCam710=6000;
			Vector3 posCompCam710=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam710.y=compCam710;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam710;
			
			int compAlfa10=6000;
			Vector3 posCompAlfa10=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa10.y=compAlfa10;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa10;
			
			int compBarr10=6000;
			Vector3 posCompBarr10=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr10.y=compBarr10;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr10;
			
			int compNiss10=6000;
			Vector3 posCompNiss10=GameObject.Find("computer_nissan").transform.position;
			posCompNiss10.y=compNiss10;
			GameObject.Find("computer_nissan").transform.position=posCompNiss10;
			
			int grand10=6000;
			Vector3 posGrand10=GameObject.Find("grand_am").transform.position;
			posGrand10.y=grand10;
			GameObject.Find("grand_am").transform.position=posGrand10;
			
			int police10=6000;
			Vector3 posPolice10=GameObject.Find("police_car").transform.position;
			posPolice10.y=police10;
			GameObject.Find("police_car").transform.position=posPolice10;
			
			int pimp10=6000;
			Vector3 posPimp10=GameObject.Find("cadillac_pimp").transform.position;
			posPimp10.y=pimp10;
			GameObject.Find("cadillac_pimp").transform.position=posPimp10;
			
			// Index 10 shows Dragster at 4046.47. It is the only stand height given to two decimal
			// places.
			float dragster10=4046.47f;
			Vector3 posDragster10=GameObject.Find("Dragster").transform.position;
			posDragster10.y=dragster10;
			GameObject.Find("Dragster").transform.position=posDragster10;
			
			change_cars1.selected_car=10;
			// Index 10 is the only speed level that jumps by 20; the others step by 10 every two
			// cars.
			car_controller_gear.Speedlvl1Car=60;
			garage_text.torque_text=1500;
			garage_text.armor=5;
		}
	}
	
	/// <summary>
	/// Main has an empty body, so calling it has no effect.
	/// </summary>
	public virtual void Main () {
	}
}
