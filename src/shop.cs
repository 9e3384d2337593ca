/*
 * Scales a GUI texture to the screen, turns a click into loading scene 8 when a shared flag allows
 * it, and lines up eleven named scene objects each frame from one static index. Start runs once
 * and rescales the texture's inset from a 480 by 320 layout to the actual screen size. OnMouseDown
 * forwards to Shop, which checks Welcome_script.skippy before loading. Update reads
 * GetIn_cars.GetIn and leaves the matching object at its own height while putting the other ten at
 * y 6000. It then copies that choice's figures into static fields of change_cars1,
 * car_controller_gear and garage_text.
 */
using UnityEngine;

[System.Serializable]
public class shop : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
		// Each ratio compares the inset set in the editor with a 480 by 320 reference, and
		// dividing the real screen size by it scales the value in proportion. For example, an x of
		// 48 gives xRatio 10, and on a 960 pixel wide screen the new x is 960 / 10 = 96.
		float xRatio = 480.0f/guiTexture.pixelInset.x;
		// Vertical values use 320 as their reference, so the inset stretches separately in width
		// and height when the screen's aspect differs from 480 by 320.
		float yRatio = 320.0f/guiTexture.pixelInset.y;
		// Width and height scale the same way as the position: a width of 120 gives widthRatio 4,
		// so a 1920 pixel wide screen yields 480.
		float widthRatio = 480.0f/guiTexture.pixelInset.width;
		// If an authored component is 0, the float division gives infinity instead of throwing.
		// The screen size divided by infinity then gives 0 again, so zero components stay zero.
		float heightRatio = 320.0f/guiTexture.pixelInset.height;
		// Rect is a struct, so the whole new rectangle has to be assigned back to pixelInset for
		// the texture to move. Screen.width and Screen.height are ints divided by float ratios, so
		// the results keep their fractions.
		guiTexture.pixelInset = new Rect(Screen.width/xRatio, Screen.height/yRatio, Screen.width/widthRatio, Screen.height/heightRatio);
	}
	
	/// <summary>
	/// Acts only when Welcome_script.skippy is exactly 1; with any other value a click does
	/// nothing.
	/// </summary>
	public virtual void Shop () {
		if (Welcome_script.skippy == 1) {
		// The int overload of LoadLevel picks a scene by its position in the build's scene list,
		// so reordering that list changes which scene opens here.
		Application.LoadLevel(8);
		// GameObject.Find returns null when no active object has this name. Reading .audio on that
		// null throws, and the indicator call below is then never reached.
		GameObject.Find("menu_sound").audio.Play();
		// Handheld.StartActivityIndicator shows the device's busy indicator; it runs only on this
		// branch, after the load request and the sound.
		Handheld.StartActivityIndicator();
		}
	}
	
	/// <summary>
	/// Unity calls OnMouseDown when the pointer is pressed over this object's collider or GUI
	/// element, so a tap on the texture is what reaches Shop.
	/// </summary>
	public virtual void OnMouseDown () { Shop(); }
	/// <summary>
	/// Runs every frame and rewrites the same positions and statics even when GetIn_cars.GetIn has
	/// not changed, so any other change to these eleven objects' y or to these four fields is
	/// overwritten next frame. Each if tests the same value and none assigns GetIn_cars.GetIn
	/// directly, so at most one block acts per frame. Values outside 0 to 10 leave everything as it
	/// was.
	/// </summary>
	public virtual void Update () {
		// Choice 0: the object named Car is kept at y 4045.5, and the other ten named objects go
		// to y 6000.
		if(GetIn_cars.GetIn==0){
			// Each block keeps its chosen object's y in a local like this one. The heights differ
			// per object, from 4044.8 for computer_barracuda up to 4047.5 for computer2_camaro2k8,
			// so a new block needs its own height rather than a copied one.
			float carCar=4045.5f;
			// transform.position returns a Vector3 copy, so changing y on the next line has no
			// effect until the copy is assigned back. Only y changes; x and z stay as they were.
			Vector3 posCar=GameObject.Find("Car").transform.position;
			posCar.y=carCar;
			// Find is called again instead of reusing the first result, so every active block does
			// twenty-two lookups by name per frame. A missing or inactive object makes Find return
			// null, and the .transform access then throws. That stops Update for the frame before
			// the stat fields at the end of the block are set.
			GameObject.Find("Car").transform.position=posCar;
			Vector3 posCompCad=GameObject.Find("computer2_cadillac").transform.position;
			// Every object other than the chosen one gets the same y of 6000 in every block, so
			// which object stays lower depends only on which block runs.
			posCompCad.y=6000;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad;
			
			Vector3 posCompCam=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam.y=6000;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam;
			
			Vector3 posCompCam70=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam70.y=6000;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam70;
			
			Vector3 posCompAlfa=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa.y=6000;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa;
			
			Vector3 posCompBarr=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr.y=6000;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr;
			
			Vector3 posCompNiss=GameObject.Find("computer_nissan").transform.position;
			posCompNiss.y=6000;
			GameObject.Find("computer_nissan").transform.position=posCompNiss;
			
			Vector3 posGrand=GameObject.Find("grand_am").transform.position;
			posGrand.y=6000;
			GameObject.Find("grand_am").transform.position=posGrand;
			
			Vector3 posPolice=GameObject.Find("police_car").transform.position;
			posPolice.y=6000;
			GameObject.Find("police_car").transform.position=posPolice;
			
			Vector3 posPimp=GameObject.Find("cadillac_pimp").transform.position;
			posPimp.y=6000;
			GameObject.Find("cadillac_pimp").transform.position=posPimp;
			
			Vector3 posDragster=GameObject.Find("Dragster").transform.position;
			posDragster.y=6000;
			GameObject.Find("Dragster").transform.position=posDragster;
			
			// The four statics written at the end of each block carry the choice to other classes;
			// selected_car is set to the same number that GetIn_cars.GetIn had for that block.
			change_cars1.selected_car=0;
			// These values come from a fixed table per choice. Across choices 0 to 10,
			// Speedlvl1Car never decreases (0 up to 60), torque_text never decreases (500 up to
			// 1500) and armor never increases (50 down to 5).
			car_controller_gear.Speedlvl1Car=0;
			garage_text.torque_text=500;
			garage_text.armor=50;
		}
		
		// Choice 1: only computer2_camaro70 stays low, at 4044.9. Its stats 0, 625 and 40 keep
		// choice 0's Speedlvl1Car but give more torque and less armor.
		if(GetIn_cars.GetIn==1){
			Vector3 posCar1=GameObject.Find("Car").transform.position;
			posCar1.y=6000;
			GameObject.Find("Car").transform.position=posCar1;
			
			Vector3 posCompCad1=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad1.y=6000;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad1;
			
			Vector3 posCompCam1=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam1.y=6000;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam1;
			
			float compCam71=4044.9f;
			Vector3 posCompCam71=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam71.y=compCam71;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam71;
			
			Vector3 posCompAlfa1=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa1.y=6000;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa1;
			
			Vector3 posCompBarr1=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr1.y=6000;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr1;
			
			Vector3 posCompNiss1=GameObject.Find("computer_nissan").transform.position;
			posCompNiss1.y=6000;
			GameObject.Find("computer_nissan").transform.position=posCompNiss1;
			
			Vector3 posGrand1=GameObject.Find("grand_am").transform.position;
			posGrand1.y=6000;
			GameObject.Find("grand_am").transform.position=posGrand1;
			
			Vector3 posPolice1=GameObject.Find("police_car").transform.position;
			posPolice1.y=6000;
			GameObject.Find("police_car").transform.position=posPolice1;
			
			Vector3 posPimp1=GameObject.Find("cadillac_pimp").transform.position;
			posPimp1.y=6000;
			GameObject.Find("cadillac_pimp").transform.position=posPimp1;
			
			Vector3 posDragster1=GameObject.Find("Dragster").transform.position;
			posDragster1.y=6000;
			GameObject.Find("Dragster").transform.position=posDragster1;
			
			change_cars1.selected_car=1;
			car_controller_gear.Speedlvl1Car=0;
			garage_text.torque_text=625;
			garage_text.armor=40;
		}
		
		// Choice 2: computer_barracuda at 4044.8, the lowest kept height. Torque and armor match
		// choice 1, while Speedlvl1Car rises to 10.
		if(GetIn_cars.GetIn==2){
			Vector3 posCar2=GameObject.Find("Car").transform.position;
			posCar2.y=6000;
			GameObject.Find("Car").transform.position=posCar2;
			
			Vector3 posCompCad2=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad2.y=6000;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad2;
			
			Vector3 posCompCam2=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam2.y=6000;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam2;
			
			Vector3 posCompCam72=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam72.y=6000;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam72;
			
			Vector3 posCompAlfa2=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa2.y=6000;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa2;
			
			float compBarr2=4044.8f;
			Vector3 posCompBarr2=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr2.y=compBarr2;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr2;
			
			Vector3 posCompNiss2=GameObject.Find("computer_nissan").transform.position;
			posCompNiss2.y=6000;
			GameObject.Find("computer_nissan").transform.position=posCompNiss2;
			
			Vector3 posGrand2=GameObject.Find("grand_am").transform.position;
			posGrand2.y=6000;
			GameObject.Find("grand_am").transform.position=posGrand2;
			
			Vector3 posPolice2=GameObject.Find("police_car").transform.position;
			posPolice2.y=6000;
			GameObject.Find("police_car").transform.position=posPolice2;
			
			Vector3 posPimp2=GameObject.Find("cadillac_pimp").transform.position;
			posPimp2.y=6000;
			GameObject.Find("cadillac_pimp").transform.position=posPimp2;
			
			Vector3 posDragster2=GameObject.Find("Dragster").transform.position;
			posDragster2.y=6000;
			GameObject.Find("Dragster").transform.position=posDragster2;
			
			change_cars1.selected_car=2;
			car_controller_gear.Speedlvl1Car=10;
			garage_text.torque_text=625;
			garage_text.armor=40;
		}
		
		// Choice 3: computer_nissan at 4045.8, the same height choice 5 uses for
		// computer_alfa_romeo; its stats are 10, 750 and 30.
		if(GetIn_cars.GetIn==3){
			Vector3 posCar3=GameObject.Find("Car").transform.position;
			posCar3.y=6000;
			GameObject.Find("Car").transform.position=posCar3;
			
			Vector3 posCompCad3=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad3.y=6000;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad3;
			
			Vector3 posCompCam3=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam3.y=6000;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam3;
			
			Vector3 posCompCam73=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam73.y=6000;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam73;
			
			Vector3 posCompAlfa3=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa3.y=6000;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa3;
			
			Vector3 posCompBarr3=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr3.y=6000;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr3;
			
			float compNiss3=4045.8f;
			Vector3 posCompNiss3=GameObject.Find("computer_nissan").transform.position;
			posCompNiss3.y=compNiss3;
			GameObject.Find("computer_nissan").transform.position=posCompNiss3;
			
			Vector3 posGrand3=GameObject.Find("grand_am").transform.position;
			posGrand3.y=6000;
			GameObject.Find("grand_am").transform.position=posGrand3;
			
			Vector3 posPolice3=GameObject.Find("police_car").transform.position;
			posPolice3.y=6000;
			GameObject.Find("police_car").transform.position=posPolice3;
			
			Vector3 posPimp3=GameObject.Find("cadillac_pimp").transform.position;
			posPimp3.y=6000;
			GameObject.Find("cadillac_pimp").transform.position=posPimp3;
			
			Vector3 posDragster3=GameObject.Find("Dragster").transform.position;
			posDragster3.y=6000;
			GameObject.Find("Dragster").transform.position=posDragster3;
			
			change_cars1.selected_car=3;
			car_controller_gear.Speedlvl1Car=10;
			garage_text.torque_text=750;
			garage_text.armor=30;
		}
		
		// Choice 4: computer2_camaro2k8 at 4047.5, the highest kept height. It shares torque 750
		// and armor 30 with choice 3 but raises Speedlvl1Car to 20.
		if(GetIn_cars.GetIn==4){
			Vector3 posCar4=GameObject.Find("Car").transform.position;
			posCar4.y=6000;
			GameObject.Find("Car").transform.position=posCar4;
			
			Vector3 posCompCad4=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad4.y=6000;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad4;
			
			float compCam4=4047.5f;
			Vector3 posCompCam4=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam4.y=compCam4;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam4;
			
			Vector3 posCompCam74=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam74.y=6000;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam74;
			
			Vector3 posCompAlfa4=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa4.y=6000;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa4;
			
			Vector3 posCompBarr4=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr4.y=6000;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr4;
			
			Vector3 posCompNiss4=GameObject.Find("computer_nissan").transform.position;
			posCompNiss4.y=6000;
			GameObject.Find("computer_nissan").transform.position=posCompNiss4;
			
			Vector3 posGrand4=GameObject.Find("grand_am").transform.position;
			posGrand4.y=6000;
			GameObject.Find("grand_am").transform.position=posGrand4;
			
			Vector3 posPolice4=GameObject.Find("police_car").transform.position;
			posPolice4.y=6000;
			GameObject.Find("police_car").transform.position=posPolice4;
			
			Vector3 posPimp4=GameObject.Find("cadillac_pimp").transform.position;
			posPimp4.y=6000;
			GameObject.Find("cadillac_pimp").transform.position=posPimp4;
			
			Vector3 posDragster4=GameObject.Find("Dragster").transform.position;
			posDragster4.y=6000;
			GameObject.Find("Dragster").transform.position=posDragster4;
			
			change_cars1.selected_car=4;
			car_controller_gear.Speedlvl1Car=20;
			garage_text.torque_text=750;
			garage_text.armor=30;
		}
		
		// Choice 5: computer_alfa_romeo at 4045.8. Speedlvl1Car stays at 20, while torque rises to
		// 825 and armor falls to 20.
		if(GetIn_cars.GetIn==5){
			Vector3 posCar5=GameObject.Find("Car").transform.position;
			posCar5.y=6000;
			GameObject.Find("Car").transform.position=posCar5;
			
			Vector3 posCompCad5=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad5.y=6000;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad5;
			
			Vector3 posCompCam5=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam5.y=6000;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam5;
			
			Vector3 posCompCam75=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam75.y=6000;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam75;
			
			float compAlfa5=4045.8f;
			Vector3 posCompAlfa5=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa5.y=compAlfa5;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa5;
			
			Vector3 posCompBarr5=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr5.y=6000;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr5;
			
			Vector3 posCompNiss5=GameObject.Find("computer_nissan").transform.position;
			posCompNiss5.y=6000;
			GameObject.Find("computer_nissan").transform.position=posCompNiss5;
			
			Vector3 posGrand5=GameObject.Find("grand_am").transform.position;
			posGrand5.y=6000;
			GameObject.Find("grand_am").transform.position=posGrand5;
			
			Vector3 posPolice5=GameObject.Find("police_car").transform.position;
			posPolice5.y=6000;
			GameObject.Find("police_car").transform.position=posPolice5;
			
			Vector3 posPimp5=GameObject.Find("cadillac_pimp").transform.position;
			posPimp5.y=6000;
			GameObject.Find("cadillac_pimp").transform.position=posPimp5;
			
			Vector3 posDragster5=GameObject.Find("Dragster").transform.position;
			posDragster5.y=6000;
			GameObject.Find("Dragster").transform.position=posDragster5;
			
			change_cars1.selected_car=5;
			car_controller_gear.Speedlvl1Car=20;
			garage_text.torque_text=825;
			garage_text.armor=20;
		}
		
		// Choice 6: computer2_cadillac at 4045.6, with the same torque and armor as choice 5 and
		// Speedlvl1Car at 30.
		if(GetIn_cars.GetIn==6){
			Vector3 posCar6=GameObject.Find("Car").transform.position;
			posCar6.y=6000;
			GameObject.Find("Car").transform.position=posCar6;
			
			float compCad6=4045.6f;
			Vector3 posCompCad6=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad6.y=compCad6;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad6;
			
			Vector3 posCompCam6=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam6.y=6000;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam6;
			
			Vector3 posCompCam76=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam76.y=6000;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam76;
			
			Vector3 posCompAlfa6=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa6.y=6000;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa6;
			
			Vector3 posCompBarr6=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr6.y=6000;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr6;
			
			Vector3 posCompNiss6=GameObject.Find("computer_nissan").transform.position;
			posCompNiss6.y=6000;
			GameObject.Find("computer_nissan").transform.position=posCompNiss6;
			
			Vector3 posGrand6=GameObject.Find("grand_am").transform.position;
			posGrand6.y=6000;
			GameObject.Find("grand_am").transform.position=posGrand6;
			
			Vector3 posPolice6=GameObject.Find("police_car").transform.position;
			posPolice6.y=6000;
			GameObject.Find("police_car").transform.position=posPolice6;
			
			Vector3 posPimp6=GameObject.Find("cadillac_pimp").transform.position;
			posPimp6.y=6000;
			GameObject.Find("cadillac_pimp").transform.position=posPimp6;
			
			Vector3 posDragster6=GameObject.Find("Dragster").transform.position;
			posDragster6.y=6000;
			GameObject.Find("Dragster").transform.position=posDragster6;
			
			change_cars1.selected_car=6;
			car_controller_gear.Speedlvl1Car=30;
			garage_text.torque_text=825;
			garage_text.armor=20;
		}
		
		// Choice 7: grand_am at 4046.1, with torque 950 and armor 10; choices 7 to 9 all share
		// that armor value.
		if(GetIn_cars.GetIn==7){
			Vector3 posCar7=GameObject.Find("Car").transform.position;
			posCar7.y=6000;
			GameObject.Find("Car").transform.position=posCar7;
			
			Vector3 posCompCad7=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad7.y=6000;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad7;
			
			Vector3 posCompCam7=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam7.y=6000;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam7;
			
			Vector3 posCompCam77=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam77.y=6000;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam77;
			
			Vector3 posCompAlfa7=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa7.y=6000;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa7;
			
			Vector3 posCompBarr7=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr7.y=6000;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr7;
			
			Vector3 posCompNiss7=GameObject.Find("computer_nissan").transform.position;
			posCompNiss7.y=6000;
			GameObject.Find("computer_nissan").transform.position=posCompNiss7;
			
			float grand7=4046.1f;
			Vector3 posGrand7=GameObject.Find("grand_am").transform.position;
			posGrand7.y=grand7;
			GameObject.Find("grand_am").transform.position=posGrand7;
			
			Vector3 posPolice7=GameObject.Find("police_car").transform.position;
			posPolice7.y=6000;
			GameObject.Find("police_car").transform.position=posPolice7;
			
			Vector3 posPimp7=GameObject.Find("cadillac_pimp").transform.position;
			posPimp7.y=6000;
			GameObject.Find("cadillac_pimp").transform.position=posPimp7;
			
			Vector3 posDragster7=GameObject.Find("Dragster").transform.position;
			posDragster7.y=6000;
			GameObject.Find("Dragster").transform.position=posDragster7;
			
			change_cars1.selected_car=7;
			car_controller_gear.Speedlvl1Car=30;
			garage_text.torque_text=950;
			garage_text.armor=10;
		}
		
		// Choice 8: police_car at 4046.4, with Speedlvl1Car 40 and torque 1075.
		if(GetIn_cars.GetIn==8){
			Vector3 posCar8=GameObject.Find("Car").transform.position;
			posCar8.y=6000;
			GameObject.Find("Car").transform.position=posCar8;
			
			Vector3 posCompCad8=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad8.y=6000;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad8;
			
			Vector3 posCompCam8=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam8.y=6000;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam8;
			
			Vector3 posCompCam78=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam78.y=6000;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam78;
			
			Vector3 posCompAlfa8=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa8.y=6000;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa8;
			
			Vector3 posCompBarr8=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr8.y=6000;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr8;
			
			Vector3 posCompNiss8=GameObject.Find("computer_nissan").transform.position;
			posCompNiss8.y=6000;
			GameObject.Find("computer_nissan").transform.position=posCompNiss8;
			
			Vector3 posGrand8=GameObject.Find("grand_am").transform.position;
			posGrand8.y=6000;
			GameObject.Find("grand_am").transform.position=posGrand8;
			
			float police8=4046.4f;
			Vector3 posPolice8=GameObject.Find("police_car").transform.position;
			posPolice8.y=police8;
			GameObject.Find("police_car").transform.position=posPolice8;
			
			Vector3 posPimp8=GameObject.Find("cadillac_pimp").transform.position;
			posPimp8.y=6000;
			GameObject.Find("cadillac_pimp").transform.position=posPimp8;
			
			Vector3 posDragster8=GameObject.Find("Dragster").transform.position;
			posDragster8.y=6000;
			GameObject.Find("Dragster").transform.position=posDragster8;
			
			change_cars1.selected_car=8;
			car_controller_gear.Speedlvl1Car=40;
			garage_text.torque_text=1075;
			garage_text.armor=10;
		}
		
		// Choice 9: cadillac_pimp at 4046.0. It repeats choice 8's Speedlvl1Car and armor and only
		// raises torque to 1125.
		if(GetIn_cars.GetIn==9){
			Vector3 posCar9=GameObject.Find("Car").transform.position;
			posCar9.y=6000;
			GameObject.Find("Car").transform.position=posCar9;
			
			Vector3 posCompCad9=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad9.y=6000;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad9;
			
			Vector3 posCompCam9=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam9.y=6000;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam9;
			
			Vector3 posCompCam79=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam79.y=6000;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam79;
			
			Vector3 posCompAlfa9=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa9.y=6000;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa9;
			
			Vector3 posCompBarr9=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr9.y=6000;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr9;
			
			Vector3 posCompNiss9=GameObject.Find("computer_nissan").transform.position;
			posCompNiss9.y=6000;
			GameObject.Find("computer_nissan").transform.position=posCompNiss9;
			
			Vector3 posGrand9=GameObject.Find("grand_am").transform.position;
			posGrand9.y=6000;
			GameObject.Find("grand_am").transform.position=posGrand9;
			
			Vector3 posPolice9=GameObject.Find("police_car").transform.position;
			posPolice9.y=6000;
			GameObject.Find("police_car").transform.position=posPolice9;
			
			float pimp9=4046.0f;
			Vector3 posPimp9=GameObject.Find("cadillac_pimp").transform.position;
			posPimp9.y=pimp9;
			GameObject.Find("cadillac_pimp").transform.position=posPimp9;
			
			Vector3 posDragster9=GameObject.Find("Dragster").transform.position;
			posDragster9.y=6000;
			GameObject.Find("Dragster").transform.position=posDragster9;
			
			change_cars1.selected_car=9;
			car_controller_gear.Speedlvl1Car=40;
			garage_text.torque_text=1125;
			garage_text.armor=10;
		}
		
		// Choice 10, the largest index handled: Dragster at 4046.47, the only height with two
		// decimals, with the top stats of 60, 1500 and 5. Any GetIn above 10 matches no block.
		if(GetIn_cars.GetIn==10){
			Vector3 posCar10=GameObject.Find("Car").transform.position;
			posCar10.y=6000;
			GameObject.Find("Car").transform.position=posCar10;
			
			Vector3 posCompCad10=GameObject.Find("computer2_cadillac").transform.position;
			posCompCad10.y=6000;
			GameObject.Find("computer2_cadillac").transform.position=posCompCad10;
			
			Vector3 posCompCam10=GameObject.Find("computer2_camaro2k8").transform.position;
			posCompCam10.y=6000;
			GameObject.Find("computer2_camaro2k8").transform.position=posCompCam10;
			
			Vector3 posCompCam710=GameObject.Find("computer2_camaro70").transform.position;
			posCompCam710.y=6000;
			GameObject.Find("computer2_camaro70").transform.position=posCompCam710;
			
			Vector3 posCompAlfa10=GameObject.Find("computer_alfa_romeo").transform.position;
			posCompAlfa10.y=6000;
			GameObject.Find("computer_alfa_romeo").transform.position=posCompAlfa10;
			
			Vector3 posCompBarr10=GameObject.Find("computer_barracuda").transform.position;
			posCompBarr10.y=6000;
			GameObject.Find("computer_barracuda").transform.position=posCompBarr10;
			
			Vector3 posCompNiss10=GameObject.Find("computer_nissan").transform.position;
			posCompNiss10.y=6000;
			GameObject.Find("computer_nissan").transform.position=posCompNiss10;
			
			Vector3 posGrand10=GameObject.Find("grand_am").transform.position;
			posGrand10.y=6000;
			GameObject.Find("grand_am").transform.position=posGrand10;
			
			Vector3 posPolice10=GameObject.Find("police_car").transform.position;
			posPolice10.y=6000;
			GameObject.Find("police_car").transform.position=posPolice10;
			
			Vector3 posPimp10=GameObject.Find("cadillac_pimp").transform.position;
			posPimp10.y=6000;
			GameObject.Find("cadillac_pimp").transform.position=posPimp10;
			
			float dragster10=4046.47f;
			Vector3 posDragster10=GameObject.Find("Dragster").transform.position;
			posDragster10.y=dragster10;
			GameObject.Find("Dragster").transform.position=posDragster10;
			
			change_cars1.selected_car=10;
			// This is the largest step in the table. From choice 9, Speedlvl1Car rises by 20
			// instead of 10 and torque by 375, while armor halves from 10 to 5.
			car_controller_gear.Speedlvl1Car=60;
			garage_text.torque_text=1500;
			garage_text.armor=5;
		}
	}
	
	/// <summary>
	/// Has an empty body, so calling it changes nothing.
	/// </summary>
	public virtual void Main () {
	}
}
