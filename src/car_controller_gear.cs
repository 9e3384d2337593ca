/*
 * Drives one car with a manual gearbox, touch or tilt controls and a rev gauge built from three
 * GUI textures. Awake caches scene objects by name. Start keeps only the model chosen by
 * GetIn_cars.GetIn, destroys the rest, loads that car's stats into static fields and scales the
 * gauge to the screen. FixedUpdate turns the throttle flag compression2 into speed, moves the car
 * and redraws the gauge for the current Gear. Update handles tilt steering, tyre smoke, position
 * limits, engine pitch, mute and the touch throttle. Most state is static, so other scripts can
 * read and write it directly, and it keeps its values when the scene reloads.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class car_controller_gear : MonoBehaviour
{
    /// <summary>
    /// Throttle flag. It is false while a finger rests on this object's texture and true otherwise.
    /// When true, FixedUpdate bleeds speed off; when false, it adds torque. Start sets it to true,
    /// so the car begins coasting.
    /// </summary>
    [System.NonSerialized]
    public static bool compression2 = false;
    
    /// <summary>
    /// Road speed while in gear. FixedUpdate scales it into the forward move each step, and Update
    /// turns it into engine pitch. In neutral it is set from the Speed1 band table instead, which
    /// gives the speed the car has when it leaves neutral.
    /// </summary>
    [System.NonSerialized]
    public static float Speed = 0;
    
    /// <summary>
    /// 0 is neutral and 1 up to max_gear are driving gears. ShiftGearUp and ShiftGearDown change it
    /// without bounds, and Update clamps it back into range.
    /// </summary>
    [System.NonSerialized]
    public static int Gear = 0;
    
    /// <summary>
    /// Tilt steering in Update runs only while this is true.
    /// </summary>
    [System.NonSerialized]
    public static bool departrotation;
    
    /// <summary>
    /// Bonus added unscaled to every gear's top speed and thresholds, alongside the per-car
    /// Speedlvl1Car. For example, with 10 and 20, first gear's top becomes 62 + 10 + 20 = 92.
    /// </summary>
    [System.NonSerialized]
    public static float Speedlvl1;
    
    /// <summary>
    /// Added together with Torque and torquelvlCar to Speed, or to Speed1 in neutral, on each
    /// physics step while the throttle is held.
    /// </summary>
    [System.NonSerialized]
    public static float torquelvl;
    
    /// <summary>
    /// Base torque for the current gear, rewritten by FixedUpdate's gear branch on every step. It
    /// is 0.5 in neutral and first, falls to 0.06 in sixth, has torque6 added, and is halved once
    /// speed passes the red threshold.
    /// </summary>
    [System.NonSerialized]
    public static float Torque;
    
    /// <summary>
    /// Per-car torque bonus, set by Start from the chosen model.
    /// </summary>
    [System.NonSerialized]
    public static float torquelvlCar;
    
    /// <summary>
    /// Per-car addition to SpeedUpgrade, the factor that turns Speed into distance moved per
    /// physics step.
    /// </summary>
    [System.NonSerialized]
    public static float SpeedUpgradeCar;
    
    /// <summary>
    /// Per-car speed bonus, set by Start to between 0 and 60.
    /// </summary>
    [System.NonSerialized]
    public static float Speedlvl1Car;
    
    /// <summary>
    /// Added to the base Torque of every gear and of neutral.
    /// </summary>
    [System.NonSerialized]
    public static float torque6 = 0;
    
    /// <summary>
    /// Steering state written by Update. It is 1 or -1 while the tilt is past angle_y and 0 inside
    /// the dead zone, and it switches the tyre smoke.
    /// </summary>
    [System.NonSerialized]
    public static int fumer = 0;
    
    private bool can_start;
    
    /// <summary>
    /// Rev value used only in neutral. It rises by the combined torque while the throttle is held,
    /// drops by 1 per step otherwise, and is clamped to 0 up to 62 plus bonuses.
    /// </summary>
    [System.NonSerialized]
    public static float Speed1 = 0;
    
    /// <summary>
    /// Top speed of the current gear, rewritten on every physics step. The gauge splits it into 24
    /// parts: 0 to 12 fill vert, 12 to 22 fill jaune, and 22 to 24 fill rouge.
    /// </summary>
    [System.NonSerialized]
    public static float max_speed_gear;
    
    /// <summary>
    /// Highest gear Update allows. At 5, the sixth-gear branches are only reached if max_gear is
    /// raised.
    /// </summary>
    [System.NonSerialized]
    public static int max_gear = 5;
    
    /// <summary>
    /// Gears 1 and up are simulated and drawn only while this is true; the neutral branch runs
    /// regardless.
    /// </summary>
    [System.NonSerialized]
    public static bool depart = true;
    
    /// <summary>
    /// Base distance factor. With Speed 100 and no car bonus, the car moves 100 × 0.023 = 2.3 units
    /// along its local z per physics step.
    /// </summary>
    [System.NonSerialized]
    public static float SpeedUpgrade = 0.023f;
    
    /// <summary>
    /// Steering gain: yaw in degrees per frame is the tilt reading times this value. A 0.5 tilt at
    /// the mustang's 0.3 turns 0.15 degrees per frame. Start overwrites it for each car.
    /// </summary>
    [System.NonSerialized]
    public static float rotatetamere = 0.35f;
    
    [System.NonSerialized]
    public static float departrotate = 0.1f;
    
    /// <summary>
    /// Evaluated once when the class is initialised, while Speedlvl1 and Speedlvl1Car are still 0.
    /// It therefore holds 262, and later changes to either bonus do not reach it.
    /// </summary>
    [System.NonSerialized]
    public static float max_speed = 262 + Speedlvl1 + Speedlvl1Car;
    
    [System.NonSerialized]
    public static float angle_moins;
    
    /// <summary>
    /// Tilt dead zone: Update steers only when the accelerometer x reading passes this value in
    /// either direction. Start adds angle_moins to the current value, and because the field is
    /// static, each run of Start adds it again on top.
    /// </summary>
    [System.NonSerialized]
    public static float angle_y = 0.1f;
    
    /// <summary>
    /// Height that Update pins the car to on every frame.
    /// </summary>
    [System.NonSerialized]
    public static float hauteur = 0.24f;
    
    /// <summary>
    /// Start and end rotations for the slerp that Update applies while the tilt is inside the dead
    /// zone.
    /// </summary>
    public Transform from1;
    
    public Transform to;
    
    private GameObject seeya;
    
    /// <summary>
    /// Gauge segments. vert covers the first half of the gear's range, jaune the next ten 24ths and
    /// rouge the last two 24ths. Each width is clamped to its own *_max.
    /// </summary>
    private GUITexture vert;
    
    private GUITexture jaune;
    
    private GUITexture rouge;
    
    /// <summary>
    /// Shows the gear number, or N in neutral.
    /// </summary>
    private GUIText geartext;
    
    /// <summary>
    /// neutre is shown only in neutral and speedo only in a driving gear; each branch of
    /// FixedUpdate toggles both.
    /// </summary>
    private GUIText neutre;
    
    private GUIText speedo;
    
    /// <summary>
    /// Four tyre-smoke objects that Update switches on and off together.
    /// </summary>
    private GameObject fumer1;
    
    private GameObject fumer2;
    
    private GameObject fumer3;
    
    private GameObject fumer4;
    
    /// <summary>
    /// The eleven car models. Start repositions the selected one and destroys the others.
    /// </summary>
    private GameObject mustang;
    
    private GameObject camaro70;
    
    private GameObject barracuda;
    
    private GameObject nissan;
    
    private GameObject camaro2k8;
    
    private GameObject alfa;
    
    private GameObject cadillac;
    
    private GameObject grand_am;
    
    private GameObject police;
    
    private GameObject pimp;
    
    private GameObject dragster;
    
    private GameObject maincamera;
    
    private Transform thisTransform;
    
    private GameObject carObject;
    
    private GameObject cam;
    
    /// <summary>
    /// Pause handler, invoked when Escape is pressed.
    /// </summary>
    private pausse pauseRef;
    
    /// <summary>
    /// Start replaces these with 90, 75 and 12.7 times dif, so values set in the inspector are not
    /// used.
    /// </summary>
    public float vert_max = 90f;
    
    public float jaune_max = 75f;
    
    public float rouge_max = 12.7f;
    
    /// <summary>
    /// Screen width divided by 480. On a 960-pixel screen it is 2, giving vert_max 180, jaune_max
    /// 150 and rouge_max 25.4.
    /// </summary>
    public float dif;
    
    /// <summary>
    /// Caches every scene object this script uses, before any Start runs, so Start can still reach
    /// and destroy the unused models. GameObject.Find returns null for missing or inactive objects,
    /// so the lines that read .guiTexture, .guiText or GetComponent from the result throw at this
    /// point if a name is absent.
    /// </summary>
    public virtual void  Awake ()
    {
        seeya = GameObject.Find("text_see_ya");
        vert = GameObject.Find("vert_test").guiTexture;
        jaune = GameObject.Find("jaune_test").guiTexture;
        rouge = GameObject.Find("rouge_test").guiTexture;
        geartext = GameObject.Find("Gear_text").guiText;
        neutre = GameObject.Find("neutre_text").guiText;
        speedo = GameObject.Find("speedometre").guiText;
        
        fumer1 = GameObject.Find("fumee_pneu");
        
        fumer2 = GameObject.Find("fumee_pneu1");
        
        fumer3 = GameObject.Find("fumee_pneu_gauche");
        
        fumer4 = GameObject.Find("fumee_pneu_gauche1");
        
        mustang = GameObject.Find("mustang");
        
        camaro70 = GameObject.Find("camaro70");
        
        barracuda = GameObject.Find("barracuda");
        
        nissan = GameObject.Find("nissan");
        
        camaro2k8 = GameObject.Find("camaro2k8");
        
        alfa = GameObject.Find("alfa_romeo");
        
        cadillac = GameObject.Find("cadillac");
        
        grand_am = GameObject.Find("grand_am");
        
        police = GameObject.Find("police_car");
        
        pimp = GameObject.Find("cadillac_pimp");
        
        dragster = GameObject.Find("Dragster");
        
        maincamera = GameObject.Find("Main Camera");
        
        thisTransform = GetComponent(typeof(Transform)) as Transform;
        
        // Car is the object that FixedUpdate moves and Update steers, pins and plays audio on. The
        // eleven models are only repositioned or destroyed in Start.
        carObject = GameObject.Find("Car");
        cam = GameObject.Find("cam");
        pauseRef = GameObject.Find("pause_touch").GetComponent(typeof(pausse)) as pausse;
    }
    
    /// <summary>
    /// Loads the car chosen by GetIn_cars.GetIn, from 0 to 10. Each branch sets the kept model's
    /// height, destroys the other ten, passes the car index to change_cars1 and a camera distance
    /// to SmoothFollow, and loads its speed, distance, torque and steering values. Any other GetIn
    /// value keeps all models and leaves those statics as they were. Afterwards the drive state is
    /// reset and the gauge is scaled to the screen.
    /// </summary>
    public virtual void Start()
    {
        // Per-car distance-factor bonuses. They range from 0.008 for the barracuda and nissan up
        // to 0.05 for the dragster; the mustang and camaro70 get 0.
        float speedUpgradeTier1 = 0.008f;
        float speedUpgradeTier2 = 0.012f;
        float speedUpgradeTier3 = 0.016f;
        float speedUpgradeTier4 = 0.020f;
        float speedUpgradeTier5 = 0.05f;
        
        // Branch 0 keeps the mustang. The other branches follow the same pattern and differ only
        // in which model survives, its height and its stats.
        if(GetIn_cars.GetIn == 0)
        {
            // Vector3 is a struct, so the position is copied, its y edited and the copy written
            // back. Assigning transform.position.y directly does not compile. Only the height
            // changes; x and z stay as placed in the scene.
            Vector3 position = mustang.transform.position;
            position.y =1.65f;
            mustang.transform.position = position;
            
            Destroy(cadillac);
            
            Destroy(camaro2k8);
            
            Destroy(camaro70);
            
            Destroy(alfa);
            
            Destroy(barracuda);
            
            Destroy(nissan);
            
            Destroy(grand_am);
            
            Destroy(police);
            
            Destroy(pimp);
            
            Destroy(dragster);
            change_cars1.selected_car = 0;
            
            SmoothFollow.distance = 10;
            
            Speedlvl1Car = 0;
            
            SpeedUpgradeCar = 0;
            
            torquelvlCar = 0.0125f;
            
            rotatetamere = 0.3f;
            
            angle_y = angle_y + angle_moins;
        }
        
        if(GetIn_cars.GetIn == 1)
        {
            Destroy(mustang);
            
            Destroy(cadillac);
            
            Destroy(camaro2k8);
            
            var camaro70cordonnee = camaro70.transform.position;
            
            camaro70cordonnee.y = -0.18f;
            
            camaro70.transform.position = camaro70cordonnee;
            
            Destroy(alfa);
            
            Destroy(barracuda);
            
            Destroy(nissan);
            
            Destroy(grand_am);
            
            Destroy(police);
            
            Destroy(pimp);
            
            Destroy(dragster);
            
            change_cars1.selected_car = 1;
            
            SmoothFollow.distance = 10.2f;
            
            Speedlvl1Car = 0;
            
            SpeedUpgradeCar = 0;
            
            torquelvlCar = 0.025f;
            
            rotatetamere = 0.4f;
            
            angle_y = angle_y + angle_moins;
        }
        
        if(GetIn_cars.GetIn == 2)
        {
            Destroy(mustang);
            
            Destroy(cadillac);
            
            Destroy(camaro2k8);
            
            Destroy(camaro70);
            
            Destroy(alfa);
            
            var barracudacordonnee = barracuda.transform.position;
            
            barracudacordonnee.y = -0.2f;
            
            barracuda.transform.position = barracudacordonnee;
            
            Destroy(nissan);
            
            Destroy(grand_am);
            
            Destroy(police);
            
            Destroy(pimp);
            
            Destroy(dragster);
            
            change_cars1.selected_car = 2;
            
            SmoothFollow.distance = 10.24f;
            
            Speedlvl1Car = 10;
            
            SpeedUpgradeCar = speedUpgradeTier1;
            
            torquelvlCar = 0.025f;
            
            rotatetamere = 0.5f;
            
            angle_y = angle_y + angle_moins;
        }
        
        if(GetIn_cars.GetIn == 3)
        {
            Destroy(mustang);
            
            Destroy(cadillac);
            
            Destroy(camaro2k8);
            
            Destroy(camaro70);
            
            Destroy(alfa);
            
            Destroy(barracuda);
            
            var nissancordonnee = nissan.transform.position;
            
            nissancordonnee.y = 0.57f;
            
            nissan.transform.position = nissancordonnee;
            
            Destroy(grand_am);
            
            Destroy(police);
            
            Destroy(pimp);
            
            Destroy(dragster);
            
            change_cars1.selected_car = 3;
            
            SmoothFollow.distance = 9.4f;
            
            Speedlvl1Car = 10;
            
            SpeedUpgradeCar = speedUpgradeTier1;
            
            torquelvlCar = 0.05f;
            
            rotatetamere = 0.6f;
            
            angle_y = angle_y + angle_moins;
        }
        
        if(GetIn_cars.GetIn == 4)
        {
            Destroy(mustang);
            
            Destroy(cadillac);
            
            var camaro2k8cordonnee = camaro2k8.transform.position;
            
            camaro2k8cordonnee.y = 1.8f;
            
            camaro2k8.transform.position = camaro2k8cordonnee;
            
            Destroy(camaro70);
            
            Destroy(alfa);
            
            Destroy(barracuda);
            
            Destroy(nissan);
            
            Destroy(grand_am);
            
            Destroy(police);
            
            Destroy(pimp);
            
            Destroy(dragster);
            
            change_cars1.selected_car = 4;
            
            SmoothFollow.distance = 9.3f;
            
            Speedlvl1Car = 20;
            
            SpeedUpgradeCar = speedUpgradeTier2;
            
            torquelvlCar = 0.05f;
            
            rotatetamere = 0.8f;
            
            angle_y = angle_y + angle_moins;
        }
        
        if(GetIn_cars.GetIn == 5)
        {
            Destroy(mustang);
            
            Destroy(cadillac);
            
            Destroy(camaro2k8);
            
            Destroy(camaro70);
            
            var alfacordonnee = alfa.transform.position;
            
            alfacordonnee.y = 0.55f;
            
            alfa.transform.position = alfacordonnee;
            
            Destroy(barracuda);
            
            Destroy(nissan);
            
            Destroy(grand_am);
            
            Destroy(police);
            
            Destroy(pimp);
            
            Destroy(dragster);
            
            change_cars1.selected_car = 5;
            
            SmoothFollow.distance = 8.5f;
            
            Speedlvl1Car = 20;
            
            SpeedUpgradeCar = speedUpgradeTier2;
            
            torquelvlCar = 0.075f;
            
            rotatetamere = 1;
            
            angle_y = angle_y + angle_moins;
        }
        
        if(GetIn_cars.GetIn == 6)
        {
            Destroy(mustang);
            
            var cadillaccordonnee = cadillac.transform.position;
            
            cadillaccordonnee.y = 0.36f;
            
            cadillac.transform.position = cadillaccordonnee;
            
            Destroy(camaro2k8);
            
            Destroy(camaro70);
            
            Destroy(alfa);
            
            Destroy(barracuda);
            
            Destroy(nissan);
            
            Destroy(grand_am);
            
            Destroy(police);
            
            Destroy(pimp);
            
            Destroy(dragster);
            
            change_cars1.selected_car = 6;
            
            SmoothFollow.distance = 9.25f;
            
            Speedlvl1Car = 30;
            
            SpeedUpgradeCar = speedUpgradeTier3;
            
            torquelvlCar = 0.075f;
            
            rotatetamere = 1.25f;
            angle_y = angle_y + angle_moins;
        }
        
        if(GetIn_cars.GetIn == 7)
        {
            Destroy(mustang);
            
            Destroy(cadillac);
            
            Destroy(camaro2k8);
            
            Destroy(camaro70);
            
            Destroy(alfa);
            
            Destroy(barracuda);
            
            Destroy(nissan);
            
            var grand_amcordonnee = grand_am.transform.position;
            
            grand_amcordonnee.y = 0.75f;
            
            grand_am.transform.position = grand_amcordonnee;
            
            Destroy(police);
            
            Destroy(pimp);
            
            Destroy(dragster);
            
            change_cars1.selected_car = 7;
            
            SmoothFollow.distance = 10.5f;
            
            Speedlvl1Car = 30;
            
            SpeedUpgradeCar = speedUpgradeTier3;
            
            torquelvlCar = 0.1f;
            
            rotatetamere = 1.5f;
            angle_y = angle_y + angle_moins;
        }
        
        if(GetIn_cars.GetIn == 8)
        {
            Destroy(mustang);
            
            Destroy(cadillac);
            
            Destroy(camaro2k8);
            
            Destroy(camaro70);
            
            Destroy(alfa);
            
            Destroy(barracuda);
            
            Destroy(nissan);
            
            Destroy(grand_am);
            
            var policecordonnee = police.transform.position;
            
            policecordonnee.y = 0.92f;
            
            police.transform.position = policecordonnee;
            
            Destroy(pimp);
            
            Destroy(dragster);
            
            change_cars1.selected_car = 8;
            
            SmoothFollow.distance = 9.5f;
            
            Speedlvl1Car = 40;
            
            SpeedUpgradeCar = speedUpgradeTier4;
            
            torquelvlCar = 0.125f;
            
            rotatetamere = 1.5f;
            
            angle_y = angle_y + angle_moins;
        }
        
        if(GetIn_cars.GetIn == 9)
        {
            Destroy(mustang);
            
            Destroy(cadillac);
            
            Destroy(camaro2k8);
            
            Destroy(camaro70);
            
            Destroy(alfa);
            
            Destroy(barracuda);
            
            Destroy(nissan);
            
            Destroy(grand_am);
            
            var pimpcordonnee = pimp.transform.position;
            
            pimpcordonnee.y = 0.51f;
            
            pimp.transform.position = pimpcordonnee;
            
            Destroy(police);
            
            Destroy(dragster);
            
            change_cars1.selected_car = 9;
            
            SmoothFollow.distance = 11.5f;
            
            Speedlvl1Car = 40;
            
            SpeedUpgradeCar = speedUpgradeTier4;
            
            torquelvlCar = 0.15f;
            
            rotatetamere = 1.5f;
            
            angle_y = angle_y + angle_moins;
        }
        
        if(GetIn_cars.GetIn == 10)
        {
            Destroy(mustang);
            
            Destroy(cadillac);
            
            Destroy(camaro2k8);
            
            Destroy(camaro70);
            
            Destroy(alfa);
            
            Destroy(barracuda);
            
            Destroy(nissan);
            
            Destroy(grand_am);
            
            var dragstercordonnee = dragster.transform.position;
            
            dragstercordonnee.y = 1.1f;
            
            dragster.transform.position = dragstercordonnee;
            
            Destroy(police);
            
            Destroy(pimp);
            
            change_cars1.selected_car = 10;
            
            SmoothFollow.distance = 16;
            
            // With Speedlvl1 at 0, the dragster's first gear tops out at 62 + 60 = 122 and its
            // fifth gear at 322.
            Speedlvl1Car = 60;
            
            SpeedUpgradeCar = speedUpgradeTier5;
            
            torquelvlCar = 0.6f;
            
            rotatetamere = 1.5f;
            
            angle_y = angle_y + angle_moins;
        }
        
        
        // The throttle starts released, so the car coasts until a touch rests on the button.
        compression2 = true;
        
        var maincameracordonnee = maincamera.transform.position;
        
        maincameracordonnee.y = 3;
        
        maincamera.transform.position = maincameracordonnee;
        
        carObject.transform.Rotate(0, 0, 0);
        // Resets the shared drive state, because static values otherwise carry over from the
        // previous run of the scene.
        Gear = 0;
        Speed = 0;
        Speed1 = 0;
        // Screen.width is an int, but dividing by 480f keeps the fraction: an 800-pixel screen
        // gives 1.667, not 1.
        dif = Screen.width / 480f;
        vert_max = 90f * dif;
        jaune_max = 75f * dif;
        rouge_max = 12.7f * dif;
        
        // Converts this texture's inset from a 480×320 layout to the current screen. Screen.width
        // / (480 / x) equals x × Screen.width / 480, so x = 40 becomes 80 on a 960-wide screen. An
        // inset value of 0 gives an infinite float ratio and stays 0.
        float xRatio = 480 / guiTexture.pixelInset.x;
        float yRatio = 320 / guiTexture.pixelInset.y;
        float widthRatio = 480 / guiTexture.pixelInset.width;
        float heightRatio = 320 / guiTexture.pixelInset.height;
     
        // réglé en fonction de la taille de la résolution
        guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
    }
    
    /// <summary>
    /// Gear can leave its range here. Update clamps it back to 0 up to max_gear each frame.
    /// </summary>
    public virtual void  ShiftGearUp ()
    {
        Gear = Gear + 1;
    }
    
    /// <summary>
    /// Shifting down keeps Speed. If Speed is above the new gear's top, FixedUpdate pulls it down
    /// by 1.25 per step through compression().
    /// </summary>
    public virtual void  ShiftGearDown ()
    {
        Gear = Gear - 1;
    }
    
    /// <summary>
    /// Coroutine, and it only runs when started with StartCoroutine. It shows the seeya renderer
    /// for 1.2 seconds of scaled time, then hides it.
    /// </summary>
    public virtual IEnumerator  text_bd ()
    {
        seeya.renderer.enabled = true;
        yield return new WaitForSeconds(1.2f);
        seeya.renderer.enabled = false;
        
    }
    
    /// <summary>
    /// Same 1.2-second flash for the object named damn, which is looked up by name on both lines
    /// rather than cached.
    /// </summary>
    public virtual IEnumerator  ouch_bd ()
    {
        GameObject.Find("damn").renderer.enabled = true;
        yield return new WaitForSeconds(1.2f);
        GameObject.Find("damn").renderer.enabled = false;
    }
    
    
    /// <summary>
    /// Neutral version of the jaune segment, driven by Speed1 over 62 plus bonuses rather than
    /// Speed over max_speed_gear. It maps the 12/24 to 22/24 part of the range onto 0 up to
    /// jaune_max. With no bonuses and a jaune_max of 75, Speed1 46.5 gives (46.5 − 31) / 25.83 × 75
    /// = 45. It is called only once vert is full; an overflow is clamped and passed on to
    /// RPM_rougeN.
    /// </summary>
    public virtual void  RPM_jauneN (){//rpm
        
        var jaune_N = ((Speed1 - ((62 + Speedlvl1 + Speedlvl1Car) / 24 * 12))/ ((62 + Speedlvl1 + Speedlvl1Car) / 24 * 10)) * jaune_max;
        
        var jaune_test1 = jaune.pixelInset ;
        
        jaune_test1.width = jaune_N;
        
        jaune.pixelInset = jaune_test1;
        if(!(jaune.pixelInset.width <= jaune_max)){
            
            var jaune_test1_F  = jaune.pixelInset;
            
            jaune_test1_F.width = jaune_max;
            
            jaune.pixelInset = jaune_test1_F;
            
            RPM_rougeN();
        }
        
    }
    
    
    /// <summary>
    /// Maps the last two 24ths of the neutral range onto 0 up to rouge_max. With no bonuses, Speed1
    /// 60 gives (60 − 56.83) / 5.17 × 12.7 ≈ 7.8. Widths above rouge_max are clamped, and nothing
    /// further follows.
    /// </summary>
    public virtual void  RPM_rougeN (){
        
        var rouge_N = ((Speed1 - ((62 + Speedlvl1 + Speedlvl1Car) / 24 * 22))/ ((62 + Speedlvl1 + Speedlvl1Car) / 24 * 2)) * rouge_max;
        
        var rouge_test1 = rouge.pixelInset ;
        
        rouge_test1.width = rouge_N;
        
        rouge.pixelInset = rouge_test1;
        if(!(rouge.pixelInset.width <= rouge_max)){
            
            var rouge_test1_R = rouge.pixelInset;
            
            rouge_test1_R.width = rouge_max;
            
            rouge.pixelInset = rouge_test1_R;
            
            
        }
        
    }
    
    
    /// <summary>
    /// Gear version of the jaune segment, using Speed and max_speed_gear. In second gear with no
    /// bonuses (top 122), Speed 90 fills (90 − 61) / 50.83 × 75 ≈ 42.8 of jaune.
    /// </summary>
    public virtual void  RPM_jaune (){//rpm
        
        var jaune_N = ((Speed - (max_speed_gear / 24 * 12))/ (max_speed_gear / 24 * 10)) * jaune_max;
        
        var jaune_test = jaune.pixelInset ;
        
        jaune_test.width = jaune_N;
        
        jaune.pixelInset = jaune_test;
        if(!(jaune.pixelInset.width <= jaune_max)){
            
            var jaune_test3  = jaune.pixelInset;
            
            jaune_test3.width = jaune_max;
            
            jaune.pixelInset = jaune_test3;
            
            RPM_rouge();
        }
        
    }
    
    
    /// <summary>
    /// Red segment in gear. Speed 118 in second gear with no bonuses gives (118 − 111.83) / 10.17 ×
    /// 12.7 ≈ 7.7.
    /// </summary>
    public virtual void  RPM_rouge (){
        
        var rouge_N = ((Speed - (max_speed_gear / 24 * 22))/ (max_speed_gear / 24 * 2)) * rouge_max;
        
        var rouge_test = rouge.pixelInset ;
        
        rouge_test.width = rouge_N;
        
        rouge.pixelInset = rouge_test;
        if(!(rouge.pixelInset.width <= rouge_max)){
            
            var rouge_test5 = rouge.pixelInset;
            
            rouge_test5.width = rouge_max;
            
            rouge.pixelInset = rouge_test5;
            
            
        }
        
    }
    
    /// <summary>
    /// Lowers Speed by 1.25. FixedUpdate's gear branches call it only while Speed is above the
    /// gear's top and below 500 plus bonuses. Together with the per-step decay, an over-speed car
    /// falls back toward the top over several steps: in first gear with the throttle released, 70
    /// loses 1 + 1.25 per step.
    /// </summary>
    public virtual void  compression ()
    {
        
        float compressed = Speed - 1.25F;
        Speed = compressed;
        
        if (Gear == 1)
            if (!(Speed <= 62 + Speedlvl1 + Speedlvl1Car))
                if (!(Speed >= 500 + Speedlvl1 + Speedlvl1Car))
                Speed = compressed;
        if (Gear == 2)
            if (!(Speed <= 122 + Speedlvl1 + Speedlvl1Car))
                if (!(Speed >= 500 + Speedlvl1 + Speedlvl1Car))
                Speed = compressed;
        if (Gear == 3)
            if (!(Speed <= 172 + Speedlvl1 + Speedlvl1Car))
                if (!(Speed >= 500 + Speedlvl1 + Speedlvl1Car))
                Speed = compressed;
        if (Gear == 4)
            if (!(Speed <= 222 + Speedlvl1 + Speedlvl1Car))
                if (!(Speed >= 500 + Speedlvl1 + Speedlvl1Car))
                Speed = compressed;
        if (Gear == 5)
            if (!(Speed <= 262 + Speedlvl1 + Speedlvl1Car))
                if (!(Speed >= 500 + Speedlvl1 + Speedlvl1Car))
                Speed = compressed;
        if (Gear == 6)
            if (!(Speed <= 282 + Speedlvl1 + Speedlvl1Car))
                if (!(Speed >= 500 + Speedlvl1 + Speedlvl1Car))
                Speed = compressed;
        
    }
    
    
    
    /// <summary>
    /// Runs the drive model once per physics step, in a fixed order: decay when the throttle is
    /// released, the forward move, torque when it is held, then the neutral or gear branch that
    /// sets max_speed_gear and Torque and redraws the gauge. Torque is added before the branch
    /// recomputes it, so each step uses the previous step's value. The first step after a shift
    /// therefore still uses the old gear's torque.
    /// </summary>
    public virtual void  FixedUpdate (){
        // With the throttle released, each gear loses a fixed amount per step, smaller in higher
        // gears (1 in first down to 0.1 in sixth), with a floor of 0. In neutral, Speed1 drops by
        // 1 instead.
        if(compression2 == true)
            if(Gear == 0)
            {
                Speed1 -= 1;
                if(!(Speed1 >= 0))
                    Speed1 = 0;
            }
        
        if(compression2 == true)
            if(Gear == 1)
        {
            Speed -= 1;
            if(!(Speed >= 0))
                Speed = 0;
        }
        
        if(compression2 == true)
            if(Gear == 2)
        {
            Speed -= 0.85F;
            if(!(Speed >= 0))
                Speed = 0;
        }
        
        if(compression2 == true)
            if(Gear == 3)
        {
            Speed -= 0.7F;
            if(!(Speed >= 0))
                Speed = 0;
        }
        
        if(compression2 == true)
            if(Gear == 4)
        {
            Speed -= 0.4F;
            if(!(Speed >= 0))
                Speed = 0;
        }
        
        if(compression2 == true)
            if(Gear == 5)
        {
            Speed -= 0.25F;
            if(!(Speed >= 0))
                Speed = 0;
        }
        
        if(compression2 == true)
            if(Gear == 6)
        {
            Speed -= 0.1F;
            if(!(Speed >= 0))
                Speed = 0;
        }
        
        // Moves the car along its local z, so the steering yaw sets the direction. In neutral the
        // car does not move even though Speed is set there. The move uses Speed before this step's
        // torque is added.
        if(Gear > 0)
            carObject.transform.Translate(0,0,Speed* (SpeedUpgrade + SpeedUpgradeCar));
        
        // With the throttle held, the combined torque is added to Speed1 in neutral or to Speed in
        // gear. For the mustang in first gear, with torque6 and torquelvl at 0, that is 0.5 +
        // 0.0125 = 0.5125 per step below the red threshold.
        if(!compression2)
        {
            if(Gear == 0)
            {
                Speed1 = Speed1 + (Torque + torquelvl + torquelvlCar);
                
            }
            
            if (Gear >0)
            {
                Speed = Speed + (Torque + torquelvl + torquelvlCar);
                
            }
        }
        // Neutral: Speed1 is the rev value. It is clamped, drawn on the gauge against 62 plus
        // bonuses, and then mapped to Speed through the band table below.
        if(Gear == 0)// neutre !!!
        {
            max_speed_gear = (62 + Speedlvl1 + Speedlvl1Car);
            Torque = 0.5F + torque6;
            geartext.text = "N";
            neutre.enabled = true;
            speedo.enabled = false;
            // Speed1 can overshoot by one torque step before this clamp, which caps the revs. For
            // example, 61.8 + 0.5125 becomes 62 with no bonuses.
            if(!(Speed1 >= 0))
                Speed1 = 0;
            if(!(Speed1 <= 62 + Speedlvl1 + Speedlvl1Car))
                Speed1 = (62 + Speedlvl1 + Speedlvl1Car);
            // vert fills at half the neutral range. With no bonuses, Speed1 15.5 gives 15.5 × 100
            // / 31 × vert_max / 100, which is half of vert_max.
            var vert_n = (Speed1 * 100 / ((62 + Speedlvl1 + Speedlvl1Car) / 24 * 12) ) * vert_max / 100 ;
            var vert_test = vert.pixelInset ;
            vert_test.width = vert_n;
            vert.pixelInset = vert_test;
            
            if(!(vert.pixelInset.width <= vert_max))
            {
                var vert_test1  = vert_max;
                var vert_test2 = vert.pixelInset;
                vert_test2.width = vert_test1;
                vert.pixelInset = vert_test2;
                RPM_jauneN();
            }
            
            // Below half the range jaune is emptied, and below 22/24 rouge is emptied. RPM_jauneN
            // and RPM_rougeN run only when the previous segment overflows, so without this reset
            // they would keep their old widths.
            if(!(Speed1 >= (62 + Speedlvl1 + Speedlvl1Car) / 24 * 12))
            {
                var jaune_zero = jaune.pixelInset;
                jaune_zero.width = 0;
                jaune.pixelInset = jaune_zero;
            }
            if(!(Speed1 >= (62 + Speedlvl1 + Speedlvl1Car) / 24 * 22))
            {
                var rouge_zero = rouge.pixelInset;
                rouge_zero.width = 0;
                rouge.pixelInset = rouge_zero;
            }
            
            // Band table: Speed1 is placed in a 24th of max_speed_gear, and Speed is set to a
            // fraction of that top speed. The value peaks at max_speed_gear / 3.4 for revs between
            // 11/24 and 13/24 and drops to 0 from 18/24 upward. With no bonuses, Speed1 30 sits at
            // 11.6/24 and gives 62 / 3.4 ≈ 18.2. Both band ends are exclusive, so 0 or a value
            // exactly on a boundary leaves Speed unchanged.
            if(!(Speed1 <= 0))
                if(!(Speed1 >= max_speed_gear / 24 * 1))
                Speed = 0;
            if(!(Speed1 <= max_speed_gear / 24 * 1))
                if(!(Speed1 >= max_speed_gear / 24 * 2))
                Speed = max_speed_gear / 20;
            if(!(Speed1 <= max_speed_gear / 24 * 2))
                if(!(Speed1 >= max_speed_gear / 24 * 3))
                Speed = max_speed_gear / 14;
            if(!(Speed1 <= max_speed_gear / 24 * 3))
                if(!(Speed1 >= max_speed_gear / 24 * 4))
                Speed = max_speed_gear / 10;
            if(!(Speed1 <= max_speed_gear / 24 * 4))
                if(!(Speed1 >= max_speed_gear / 24 * 5))
                Speed = max_speed_gear / 8.5F;
            if(!(Speed1 <= max_speed_gear / 24 * 5))
                if(!(Speed1 >= max_speed_gear / 24 * 6))
                Speed = max_speed_gear / 7;
            if(!(Speed1 <= max_speed_gear / 24 * 6))
                if(!(Speed1 >= max_speed_gear / 24 * 7))
                Speed = max_speed_gear / 6;
            if(!(Speed1 <= max_speed_gear / 24 * 7))
                if(!(Speed1 >= max_speed_gear / 24 * 8))
                Speed = max_speed_gear / 5.2F;
            if(!(Speed1 <= max_speed_gear / 24 * 8))
                if(!(Speed1 >= max_speed_gear / 24 * 9))
                Speed = max_speed_gear / 4.5F;
            if(!(Speed1 <= max_speed_gear / 24 * 9))
                if(!(Speed1 >= max_speed_gear / 24 * 10))
                Speed = max_speed_gear / 4;
            if(!(Speed1 <= max_speed_gear / 24 * 10))
                if(!(Speed1 >= max_speed_gear / 24 * 11))
                Speed = max_speed_gear / 3.8F;
            if(!(Speed1 <= max_speed_gear / 24 * 11))
                if(!(Speed1 >= max_speed_gear / 24 * 13))
                Speed = max_speed_gear / 3.4F;
            if(!(Speed1 <= max_speed_gear / 24 * 13))
                if(!(Speed1 >= max_speed_gear / 24 * 14))
                Speed = max_speed_gear / 5;
            if(!(Speed1 <= max_speed_gear / 24 * 14))
                if(!(Speed1 >= max_speed_gear / 24 * 15))
                Speed = max_speed_gear / 8;
            if(!(Speed1 <= max_speed_gear / 24 * 15))
                if(!(Speed1 >= max_speed_gear / 24 * 16))
                Speed = max_speed_gear / 10;
            if(!(Speed1 <= max_speed_gear / 24 * 16))
                if(!(Speed1 >= max_speed_gear / 24 * 17))
                Speed = max_speed_gear / 14;
            if(!(Speed1 <= max_speed_gear / 24 * 17))
                if(!(Speed1 >= max_speed_gear / 24 * 18))
                Speed = max_speed_gear / 16;
            if(!(Speed1 <= max_speed_gear / 24 * 18))
                if(!(Speed1 >= max_speed_gear / 24 * 24))
                Speed = 0;
            
        }
        
        // Driving gears, run only while depart is true. Each branch has the same shape and differs
        // only in top speed (62, 122, 172, 222, 262 and 282, plus bonuses) and base torque (0.5
        // down to 0.06).
        if(depart == true)
        {
            if(Gear == 1)
            {
                max_speed_gear = (62 + Speedlvl1 + Speedlvl1Car);
                Torque = 0.5F + torque6;
                // Torque halves once Speed passes 56.83, which with no bonuses is 22/24 of the 62
                // top, where rouge starts filling. The bonuses are added unscaled here, so the two
                // points drift apart a little when bonuses are non-zero: with 30 in bonuses, it is
                // 86.83 against 84.33.
                if(!(Speed <= 56.83f + Speedlvl1 + Speedlvl1Car))
                    Torque = Torque /2;
                geartext.text = "1";
                neutre.enabled = false;
                speedo.enabled = true;
                if(!(Speed >= 0))
                    Speed = 0;
                // Within 2 below the top, Speed is replaced by a random value in that window on
                // every step. Unity's float Random.Range can return either end, so the reading
                // jitters just under the limit.
                if(!(Speed <= 60 + Speedlvl1 + Speedlvl1Car))
                    if(!(Speed >= 62 + Speedlvl1 + Speedlvl1Car))
                    Speed = Random.Range(60 + Speedlvl1 + Speedlvl1Car,62 + Speedlvl1 + Speedlvl1Car);
                // Above the top, compression() takes 1.25 off per step. At 500 plus bonuses or
                // more, compression() is skipped.
                if(!(Speed <= 62 + Speedlvl1 + Speedlvl1Car))
                    if(!(Speed >= 500 + Speedlvl1 + Speedlvl1Car))
                    compression();
                // vert fills over the first half of the gear's range. In first gear with no
                // bonuses, Speed 15.5 gives half of vert_max; past 31 the width clamps.
                var  vert_1 = Speed / (max_speed_gear / 24 * 12) * vert_max;
                var vert_test = vert.pixelInset ;
                vert_test.width = vert_1;
                vert.pixelInset = vert_test;
                
                // When vert overflows, RPM_jaune fills jaune, and if that overflows too it calls
                // RPM_rouge, so the segments fill in order from vert to rouge.
                if(!(vert.pixelInset.width <= vert_max)){
                    var vert_test1  = vert_max;
                    var vert_test2 = vert.pixelInset;
                    vert_test2.width = vert_test1;
                    vert.pixelInset = vert_test2;
                    RPM_jaune();
                }
                
                if(!(Speed >= max_speed_gear / 24 * 12))
                {
                    var jaune_zero = jaune.pixelInset;
                    jaune_zero.width = 0;
                    jaune.pixelInset = jaune_zero;
                }
                if(!(Speed >= max_speed_gear / 24 * 22))
                {
                    var rouge_zero = rouge.pixelInset;
                    rouge_zero.width = 0;
                    rouge.pixelInset = rouge_zero;
                }
            }
            if(Gear == 2)
            {
                max_speed_gear = (122 + Speedlvl1 + Speedlvl1Car);
                Torque = 0.4F + torque6;
                if(!(Speed <= 111.83f + Speedlvl1 + Speedlvl1Car))
                    Torque = Torque /2;
                neutre.enabled = false;
                speedo.enabled = true;
                geartext.text = "2";
                if(!(Speed >= 0))
                    Speed = 0;
                if(!(Speed <= 120 + Speedlvl1 + Speedlvl1Car))
                    if(!(Speed >= 122 + Speedlvl1 + Speedlvl1Car))
                    Speed = Random.Range(120 + Speedlvl1 + Speedlvl1Car,122 + Speedlvl1 + Speedlvl1Car);
                if(!(Speed <= 122 + Speedlvl1 + Speedlvl1Car))
                    if(!(Speed >= 500 + Speedlvl1 + Speedlvl1Car))
                    compression();
                var vert_2 = Speed / (max_speed_gear / 24 * 12) * vert_max;
                
                var vert_test = vert.pixelInset ;
                vert_test.width = vert_2;
                vert.pixelInset = vert_test;
                
                if(!(vert.pixelInset.width <= vert_max)){
                    var vert_test1  = vert_max;
                    var vert_test2 = vert.pixelInset;
                    vert_test2.width = vert_test1;
                    vert.pixelInset = vert_test2;
                    RPM_jaune();
                }
                if(!(Speed >= max_speed_gear / 24 * 12))
                {
                    var jaune_zero = jaune.pixelInset;
                    jaune_zero.width = 0;
                    jaune.pixelInset = jaune_zero;
                }
                if(!(Speed >= max_speed_gear / 24 * 22))
                {
                    var rouge_zero = rouge.pixelInset;
                    rouge_zero.width = 0;
                    rouge.pixelInset = rouge_zero;
                }
            }
            if(Gear == 3)
            {
                max_speed_gear = (172 + Speedlvl1 + Speedlvl1Car);
                Torque = 0.3F + torque6;
                if(!(Speed <= 157.66f + Speedlvl1 + Speedlvl1Car))
                    Torque = Torque /2;
                neutre.enabled = false;
                speedo.enabled = true;
                geartext.text = "3";
                if(!(Speed >= 0))
                    Speed = 0;
                if(!(Speed <= 170 + Speedlvl1 + Speedlvl1Car))
                    if(!(Speed >= 172 + Speedlvl1 + Speedlvl1Car))
                    Speed = Random.Range(170 + Speedlvl1 + Speedlvl1Car,172 + Speedlvl1 + Speedlvl1Car);
                if(!(Speed <= 172 + Speedlvl1 + Speedlvl1Car))
                    if(!(Speed >= 500 + Speedlvl1 + Speedlvl1Car))
                    compression();
                
                var vert_3 = Speed / (max_speed_gear / 24 * 12) * vert_max;
                var vert_test = vert.pixelInset ;
                vert_test.width = vert_3;
                vert.pixelInset = vert_test;
                
                if(!(vert.pixelInset.width <= vert_max)){
                    var vert_test1  = vert_max;
                    var vert_test2 = vert.pixelInset;
                    vert_test2.width = vert_test1;
                    vert.pixelInset = vert_test2;
                    RPM_jaune();
                }
                
                if(!(Speed >= max_speed_gear / 24 * 12))
                {
                    var jaune_zero = jaune.pixelInset;
                    jaune_zero.width = 0;
                    jaune.pixelInset = jaune_zero;
                }
                if(!(Speed >= max_speed_gear / 24 * 22))
                {
                    var rouge_zero = rouge.pixelInset;
                    rouge_zero.width = 0;
                    rouge.pixelInset = rouge_zero;
                }
                
            }
            if(Gear == 4)
            {
                max_speed_gear = (222 + Speedlvl1 + Speedlvl1Car);
                Torque = 0.2F + torque6;
                if(!(Speed <= 203.5f + Speedlvl1 + Speedlvl1Car))
                    Torque = Torque /2;
                neutre.enabled = false;
                speedo.enabled = true;
                geartext.text = "4";
                if(!(Speed >= 0))
                    Speed = 0;
                if(!(Speed <= 220 + Speedlvl1 + Speedlvl1Car))
                    if(!(Speed >= 222 + Speedlvl1 + Speedlvl1Car))
                    Speed = Random.Range(220 + Speedlvl1 + Speedlvl1Car,222 + Speedlvl1 + Speedlvl1Car);
                if(!(Speed <= 222 + Speedlvl1 + Speedlvl1Car))
                    if(!(Speed >= 500 + Speedlvl1 + Speedlvl1Car))
                    compression();
                var vert_4 = Speed / (max_speed_gear / 24 * 12) * vert_max;
                var vert_test = vert.pixelInset ;
                vert_test.width = vert_4;
                vert.pixelInset = vert_test;
                
                if(!(vert.pixelInset.width <= vert_max)){
                    var vert_test1  = vert_max;
                    var vert_test2 = vert.pixelInset;
                    vert_test2.width = vert_test1;
                    vert.pixelInset = vert_test2;
                    RPM_jaune();
                }
                
                if(!(Speed >= max_speed_gear / 24 * 12))
                {
                    var jaune_zero = jaune.pixelInset;
                    jaune_zero.width = 0;
                    jaune.pixelInset = jaune_zero;
                }
                if(!(Speed >= max_speed_gear / 24 * 22))
                {
                    var rouge_zero = rouge.pixelInset;
                    rouge_zero.width = 0;
                    rouge.pixelInset = rouge_zero;
                }
            }
            if(Gear == 5)
            {
                max_speed_gear = (262 + Speedlvl1 + Speedlvl1Car);
                Torque = 0.1F + torque6;
                // 240.16 is 22/24 of 262, so as in the other gears, torque halves where rouge
                // begins.
                if(!(Speed <= 240.16f + Speedlvl1 + Speedlvl1Car))
                    Torque = Torque /2;
                neutre.enabled = false;
                speedo.enabled = true;
                geartext.text = "5";
                if(!(Speed >= 0))
                    Speed = 0;
                if(!(Speed <= 260 + Speedlvl1 + Speedlvl1Car))
                    if(!(Speed >= 262 + Speedlvl1 + Speedlvl1Car))
                    Speed = Random.Range(260 + Speedlvl1 + Speedlvl1Car,262 + Speedlvl1 + Speedlvl1Car);
                if(!(Speed <= 262 + Speedlvl1 + Speedlvl1Car))
                    if(!(Speed >= 500 + Speedlvl1 + Speedlvl1Car))
                    compression();
                var  vert_5 = Speed / (max_speed_gear / 24 * 12) * vert_max;
                
                var vert_test = vert.pixelInset ;
                vert_test.width = vert_5;
                vert.pixelInset = vert_test;
                
                if(!(vert.pixelInset.width <= vert_max)){
                    var vert_test1  = vert_max;
                    var vert_test2 = vert.pixelInset;
                    vert_test2.width = vert_test1;
                    vert.pixelInset = vert_test2;
                    RPM_jaune();
                }
                if(!(Speed >= max_speed_gear / 24 * 12))
                {
                    var jaune_zero = jaune.pixelInset;
                    jaune_zero.width = 0;
                    jaune.pixelInset = jaune_zero;
                }
                if(!(Speed >= max_speed_gear / 24 * 22))
                {
                    var rouge_zero = rouge.pixelInset;
                    rouge_zero.width = 0;
                    rouge.pixelInset = rouge_zero;
                }
            }
            // Sixth gear is reached only if max_gear is raised above its default of 5, because
            // Update clamps Gear to max_gear.
            if(Gear == 6)
            {
                max_speed_gear = (282 + Speedlvl1 + Speedlvl1Car);
                Torque = 0.06F + torque6;
                if(!(Speed <= 258.5f + Speedlvl1 + Speedlvl1Car))
                    Torque = Torque /2;
                neutre.enabled = false;
                speedo.enabled = true;
                geartext.text = "6";
                if(!(Speed >= 0))
                    Speed = 0;
                if(!(Speed <= 280 + Speedlvl1 + Speedlvl1Car))
                    if(!(Speed >= 282 + Speedlvl1 + Speedlvl1Car))
                    Speed = Random.Range(280 + Speedlvl1 + Speedlvl1Car,282 + Speedlvl1 + Speedlvl1Car);
                if(!(Speed <= 282 + Speedlvl1 + Speedlvl1Car))
                    if(!(Speed >= 500 + Speedlvl1 + Speedlvl1Car))
                    compression();
                var vert_6 = Speed / (max_speed_gear / 24 * 12) * vert_max;
                var vert_test = vert.pixelInset ;
                vert_test.width = vert_6;
                vert.pixelInset = vert_test;
                
                if(!(vert.pixelInset.width <= vert_max)){
                    var vert_test1  = vert_max;
                    var vert_test2 = vert.pixelInset;
                    vert_test2.width = vert_test1;
                    vert.pixelInset = vert_test2;
                    RPM_jaune();
                }
                if(!(Speed >= max_speed_gear / 24 * 12))
                {
                    var jaune_zero = jaune.pixelInset;
                    jaune_zero.width = 0;
                    jaune.pixelInset = jaune_zero;
                }
                if(!(Speed >= max_speed_gear / 24 * 22))
                {
                    var rouge_zero = rouge.pixelInset;
                    rouge_zero.width = 0;
                    rouge.pixelInset = rouge_zero;
                }
            }
        }
        
        
    }
    
    /// <summary>
    /// Per-frame input and presentation: tilt steering, tyre smoke, gear clamping, position limits,
    /// engine pitch, mute state, the touch throttle and pause. The compression2 value set here is
    /// read by the next FixedUpdate.
    /// </summary>
    public virtual void  Update ()
    {
        
        // Tilt steering is skipped when MogaControls is active, when departrotation is false, or
        // while Speed is 0 or below. Both tilt branches amount to Rotate(0, x × rotatetamere, 0),
        // so the car yaws by the reading times the gain on each frame.
        if(!MogaControls.IsMogaControls)
            if(departrotation == true)
                if(!(Speed <= 0))
            {
                if(!(-Input.acceleration.x <= angle_y))
                {
                    fumer = 1;
                    carObject.transform.Rotate(0, -1*((-Input.acceleration.x)*rotatetamere), 0);
                }
                if(!(Input.acceleration.x <= angle_y))
                {
                    fumer = -1;
                    carObject.transform.Rotate(0,(Input.acceleration.x) * rotatetamere,0);
                }
                // Inside the dead zone, the rotation is set to a point deltaTime × 5 of the way
                // from from1 to to, which is 0.1 at 50 fps. It starts from from1 on every frame,
                // not from the car's current rotation. A reading exactly equal to angle_y matches
                // no branch and leaves both fumer and the rotation unchanged.
                if(!(Input.acceleration.x >= angle_y))
                    if(!(-Input.acceleration.x >= angle_y))
                    {
                    fumer = 0;
                    carObject.transform.rotation = Quaternion.Slerp(from1.rotation, to.rotation, Time.deltaTime * 5);
                }
                
            }
        
        // The else pairs with the inner if, so smoke is switched on or off only while Speed is
        // above 30. At 30 or below, the four renderers keep their last state.
        if(!(Speed <= 30))
            if(fumer == 1 || fumer == -1)
        {
            fumer1.renderer.enabled = true;
            fumer2.renderer.enabled = true;
            fumer3.renderer.enabled = true;
            fumer4.renderer.enabled = true;
        }
        else if(fumer == 0)
        {
            fumer1.renderer.enabled = false;
            fumer2.renderer.enabled = false;
            fumer3.renderer.enabled = false;
            fumer4.renderer.enabled = false;
            
        }
        
        // Brings Gear back into 0 up to max_gear after any shift.
        if(Gear > max_gear)
            Gear = max_gear;
        if(Gear < 0)
            Gear = 0;
        
        
        // Pins the car's height to hauteur from both sides, removing any vertical drift each
        // frame.
        if(!(carObject.transform.position.y >= hauteur))
        {
            var carObjectHauteurVector = carObject.transform.position;
            
            carObjectHauteurVector.y = hauteur;
            
            carObject.transform.position = carObjectHauteurVector;
        }
        if(!(carObject.transform.position.y <= hauteur))
        {
            var carObjectHauteurVector2 = carObject.transform.position;
            
            carObjectHauteurVector2.y = hauteur;
            
            carObject.transform.position = carObjectHauteurVector2;
        }
        
        // Keeps the car's x between −11.2 and 4.6.
        if(!(carObject.transform.position.x >= -11.2f))
        {
            var carObjectelargvector = carObject.transform.position;
            
            carObjectelargvector.x = -11.2f;
            
            carObject.transform.position = carObjectelargvector;
        }
        
        if(!(carObject.transform.position.x <= 4.6f))
        {
            var carObjectelargvector2 = carObject.transform.position;
            
            carObjectelargvector2.x = 4.6f;
            
            carObject.transform.position = carObjectelargvector2;
        }
        if(!(carObject.transform.rotation.y >= -15))
        {
            var carObjectelargvector = carObject.transform.rotation;
            
            carObjectelargvector.y = -15;
            
            carObject.transform.rotation = carObjectelargvector;
        }
        if(!(carObject.transform.rotation.y <= 15))
        {
            var carObjectelargvector2 = carObject.transform.rotation;
            
            carObjectelargvector2.y = 15;
            
            carObject.transform.rotation = carObjectelargvector2;
            
        }
        
        // Engine pitch is 1 + 2 × speed / max_speed_gear, so it runs from 1 to 3. In neutral,
        // FixedUpdate already caps Speed1 at the range top. In gear, Speed can exceed the top, so
        // the pitch is clamped at 3. For example, Speed 61 in second gear (top 122) gives pitch 2.
        if(Gear == 0)
        {
            carObject.audio.pitch = 1+ Mathf.Abs(Speed1 / max_speed_gear * 2);
            
            
        }
        else
        {
            carObject.audio.pitch = 1+ Mathf.Abs(Speed / max_speed_gear * 2);
            if(!(carObject.audio.pitch <= 3))
                carObject.audio.pitch = 3;
            
            
        }
        
        // The car is unmuted first and then re-muted if collision_timer.mute1 is set; the second
        // check overrides the first. The cam source is only ever muted here, never unmuted.
        if(sound_on.sound_save == 1)
        {
            carObject.audio.mute = false;
        }
        
        if(sound_on.sound_save == 1)
            if(collision_timer.mute1 == true)
            carObject.audio.mute = true;
        
        
        if(sound_on.sound_save == 0)
        {
            carObject.audio.mute = true;
            cam.audio.mute = true;
        }
        
        // Touch throttle, active only without MogaControls and once
        // chrismas_tree_script.start_android is true. Every touch is scanned: a stationary touch
        // over this object's texture sets compression2 to false, turning the throttle on, and any
        // ended touch anywhere sets it back to true. A later touch in the list overrides an
        // earlier one in the same frame, and a touch that is moving or just began changes nothing.
        if(!MogaControls.IsMogaControls)
            if(chrismas_tree_script.start_android == true)
                if (Input.touchCount > 0)
                foreach (Touch touch in Input.touches)
        {
            if (touch.phase == TouchPhase.Stationary && guiTexture.HitTest(touch.position))
            {
                compression2 = false;
                
            }
            
            if (touch.phase == TouchPhase.Ended)
            {
                compression2 = true;
            }
            
        }
        
        // Escape, which Unity also reports for the Android back button, calls the pause handler.
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            pauseRef.Pausse();
            
            
        }
        
    }
}
