/*
 * Runs the starting-light sequence of a race, handles false starts and switches from the start
 * camera to the main camera. Start resets shared statics, mutes or unmutes the sounds and sets
 * reset, which makes the first Update launch the Christmas coroutine. That coroutine steps through
 * the ready text, the tree and three amber lights on fixed delays, then starts greenlighton, which
 * launches the timers and both computer cars and releases the player's car. While start is false,
 * Update watches the car's z position and treats moving past -680.8 as a false start that shows a
 * banner and reloads the level.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class chrismas_tree_script : MonoBehaviour
{
    /// <summary>
    /// Static flag read by Update: setting it true makes the next frame start the light sequence
    /// again.
    /// </summary>
    [NonSerialized]
    public static bool reset;
    /// <summary>
    /// Becomes true only inside greenlighton, so until then moving the car past the start line
    /// counts as a false start.
    /// </summary>
    public bool start;
    [NonSerialized]
    public static bool falseStart;
    [NonSerialized]
    public static bool start_android;
    private GUITexture gogui;
    private GUITexture greenlightgui;
    private GUITexture christmasgui;
    private GUITexture indicateurgui;
    private GUITexture readygui;
    private GUITexture amber1gui;
    private GUITexture amber2gui;
    private GUITexture amber3gui;
    private GUITexture falsegui;
    private GameObject car;
    private GameObject maincamera;
    private GameObject startcamera;
    private GUIText guitimer1;
    private GameObject lumieres1;
    private GameObject lumieres2;
    private GameObject lumieres3;
    private GameObject lumieres4;
    private GameObject lumieres5;
    private GameObject lumieres6;
    private GameObject lumieres7;
    private GameObject lumieres8;
    private GameObject lumieres9;
    private GameObject lumieres10;
    private GameObject lumieres11;
    private GameObject lumieres_comp1;
    private GameObject lumieres_comp2;
    private GameObject beep1;
    private GameObject beep2;
    private GameObject crash;
    private GameObject gearchange;
    public virtual void Awake()
    {
        beep1 = GameObject.Find("beep_sound");
        beep2 = GameObject.Find("beep_sound2");
        crash = GameObject.Find("crash_sound");
        gearchange = GameObject.Find("change_gear_sound");
        gogui = GameObject.Find("go").guiTexture;
        greenlightgui = GameObject.Find("greenlight").guiTexture;
        christmasgui = GameObject.Find("christmastree").guiTexture;
        indicateurgui = GameObject.Find("depart_indicateur1").guiTexture;
        readygui = GameObject.Find("ready").guiTexture;
        amber1gui = GameObject.Find("amberlights1").guiTexture;
        amber2gui = GameObject.Find("amberlights2").guiTexture;
        amber3gui = GameObject.Find("amberlights3").guiTexture;
        falsegui = GameObject.Find("false_start").guiTexture;
        car = GameObject.Find("Car");
        maincamera = GameObject.Find("Main Camera");
        startcamera = GameObject.Find("Camera_start_up");
        guitimer1 = GameObject.Find("GUI Timer").guiText;
        lumieres1 = GameObject.Find("lumiere_mustang");
        lumieres2 = GameObject.Find("lumieres_camaro70");
        lumieres3 = GameObject.Find("lumieres_barracuda");
        lumieres4 = GameObject.Find("lumieres_camaro2k8");
        lumieres5 = GameObject.Find("lumieres_nissan");
        lumieres6 = GameObject.Find("lumieres_cadillac");
        lumieres7 = GameObject.Find("lumieres_alfa");
        lumieres8 = GameObject.Find("lumieres_grandam");
        lumieres9 = GameObject.Find("lumieres_police");
        lumieres10 = GameObject.Find("lumieres_pimp");
        lumieres11 = GameObject.Find("lumieres_dragster");
        lumieres_comp1 = GameObject.Find("lumieres_comp1");
        lumieres_comp2 = GameObject.Find("lumieres_comp2");
    }
    /// <summary>
    /// Shows the false-start banner, then reloads the current level after 1.3 seconds, which runs
    /// Start again and restarts the sequence.
    /// </summary>
    public virtual IEnumerator redlightoff()
    {
        falsegui.enabled = true;
        yield return new WaitForSeconds(1.3f);
        Application.LoadLevel(Application.loadedLevel);
    }
    public virtual IEnumerator greenlighton()
    {
        // Components are fetched by string name and cast. A missing object or component throws
        // here or at the first call on it, before the green-light state is fully set.
        Timer1 timer1 = (Timer1)GameObject.Find("GUI Timer").GetComponent("Timer1");
        computer2_timer1 comp2Timer = (computer2_timer1)GameObject.Find("Time_comp2").GetComponent("computer2_timer1");
        computer_timer1 compTimer = (computer_timer1)GameObject.Find("Time_comp1").GetComponent("computer_timer1");
        MoveToWayPoint depart_comp = (MoveToWayPoint)GameObject.Find("computer").GetComponent("MoveToWayPoint");
        computer2_2 depart_comp2 = (computer2_2)GameObject.Find("computer2").GetComponent("computer2_2");
        Timer2 reaction_timer_function = (Timer2)GameObject.Find("reaction_timer").GetComponent("Timer2");
        greenlightgui.enabled = true;
        compTimer.StartTimer();
        comp2Timer.StartTimer();
        timer1.StartTimer();
        start = true;
        gogui.enabled = true;
        depart_comp.enabled = true;
        // Random.Range with int arguments excludes the maximum, so each computer car gets a speed
        // from 5 to 8.
        MoveToWayPoint.Speed_player2 = UnityEngine.Random.Range(5, 9);
        depart_comp2.enabled = true;
        computer2_2.Speed_player3 = UnityEngine.Random.Range(5, 9);
        // The green light and go text stay on for 0.3 seconds. Only after that is the player's car
        // released through depart and departrotation and the reaction timer started.
        yield return new WaitForSeconds(0.3f);
        greenlightgui.enabled = false;
        christmasgui.enabled = false;
        indicateurgui.enabled = false;
        gogui.enabled = false;
        car_controller_gear.departrotation = true;
        car_controller_gear.depart = true;
        reaction_timer_function.StartTimer();
        start_android = true;
    }
    public virtual IEnumerator Christmas()
    {
        // The delays add up to 0.7 + 1 + 0.35 + 1.5 + 0.5 × 3 = 5.05 seconds from the first Update
        // to the green light. WaitForSeconds counts scaled time, so these delays depend on the
        // Time.timeScale set in Start.
        yield return new WaitForSeconds(0.7f);
        readygui.enabled = true;
        start_android = true;
        yield return new WaitForSeconds(1f);
        readygui.enabled = false;
        yield return new WaitForSeconds(0.35f);
        christmasgui.enabled = true;
        car_controller_gear.depart = true;
        yield return new WaitForSeconds(1.5f);
        // The amber lights are shown one after another for 0.5 seconds each, each with a beep, and
        // the final beep uses the second sound.
        GameObject.Find("beep_sound").audio.Play();
        amber1gui.enabled = true;
        yield return new WaitForSeconds(0.5f);
        amber1gui.enabled = false;
        GameObject.Find("beep_sound").audio.Play();
        amber2gui.enabled = true;
        yield return new WaitForSeconds(0.5f);
        amber2gui.enabled = false;
        GameObject.Find("beep_sound").audio.Play();
        amber3gui.enabled = true;
        yield return new WaitForSeconds(0.5f);
        amber3gui.enabled = false;
        GameObject.Find("beep_sound2").audio.Play();
        StartCoroutine(greenlighton());
    }
    public virtual void Start()
    {
        // A sound_save of 1 unmutes the four sounds and 0 mutes them; any other value leaves their
        // mute state unchanged.
        if (sound_on.sound_save == 1)
        {
            beep1.audio.mute = false;
            beep2.audio.mute = false;
            crash.audio.mute = false;
            gearchange.audio.mute = false;
        }
        if (sound_on.sound_save == 0)
        {
            beep1.audio.mute = true;
            beep2.audio.mute = true;
            crash.audio.mute = true;
            gearchange.audio.mute = true;
        }
        falseStart = false;
        start_android = false;
        pausse.pauseG = false;
        float xRatio = 480 / guiTexture.pixelInset.x;
        float yRatio = 320 / guiTexture.pixelInset.y;
        float widthRatio = 480 / guiTexture.pixelInset.width;
        float heightRatio = 320 / guiTexture.pixelInset.height;
        guiTexture.pixelInset = new Rect(Screen.width / xRatio, Screen.height / yRatio, Screen.width / widthRatio, Screen.height / heightRatio);
        // On the listed level indexes, all thirteen light objects found in Awake are destroyed.
        if ((((Application.loadedLevel == 9 || Application.loadedLevel == 12) || Application.loadedLevel == 13) || Application.loadedLevel == 15) || Application.loadedLevel == 18 || Application.loadedLevel == 20 || Application.loadedLevel == 29 || Application.loadedLevel == 32 || Application.loadedLevel == 33 || Application.loadedLevel == 35 || Application.loadedLevel == 36)
        {
            UnityEngine.Object.Destroy(lumieres1);
            UnityEngine.Object.Destroy(lumieres2);
            UnityEngine.Object.Destroy(lumieres3);
            UnityEngine.Object.Destroy(lumieres4);
            UnityEngine.Object.Destroy(lumieres5);
            UnityEngine.Object.Destroy(lumieres6);
            UnityEngine.Object.Destroy(lumieres7);
            UnityEngine.Object.Destroy(lumieres8);
            UnityEngine.Object.Destroy(lumieres9);
            UnityEngine.Object.Destroy(lumieres10);
            UnityEngine.Object.Destroy(lumieres11);
            UnityEngine.Object.Destroy(lumieres_comp1);
            UnityEngine.Object.Destroy(lumieres_comp2);
        }
        // reset is read only in Update, so the sequence starts on the first frame after Start.
        reset = true;
        start = false;
        start_android = false;
        // A timeScale of 0 carried over from before would stop the WaitForSeconds delays in
        // Christmas from ever ending.
        Time.timeScale = 1;
        Timer1.go = false;
        Timer2.go1 = false;
        animate_gui.effetOff = true;
        car_controller_gear.Speed = 0;
        car_controller_gear.Speed1 = 0;
        car_controller_gear.depart = false;
        car_controller_gear.departrotation = false;
        MoveToWayPoint.Speed_player2 = 0;
        computer2_2.Speed_player3 = 0;
    }

    public virtual void Update()
    {
        if (reset)
        {
            StartCoroutine(Christmas());
            reset = false;
        }
        if (!start)
        {
            // The test repeats every frame while start is false, so a new redlightoff coroutine
            // starts on each such frame, and the first one to finish reloads the level.
            if (!(car.transform.position.z <= -680.8f))
            {
                falseStart = true;
                StartCoroutine(redlightoff());
            }
        }
        // While the banner is shown, collision_reaction.stop is held true and every tree light is
        // hidden on each frame, so lights that Christmas turns on later are switched off again.
        if (falsegui.enabled)
        {
            collision_reaction.stop = true;
            gogui.enabled = false;
            amber1gui.enabled = false;
            christmasgui.enabled = false;
            greenlightgui.enabled = false;
            amber3gui.enabled = false;
            amber2gui.enabled = false;
        }
        // Once the car passes z = -626, the start camera is destroyed and the main camera is
        // enabled. This check runs every frame, not only once.
        if (!(car.transform.position.z <= -626))
        {
            UnityEngine.Object.Destroy(startcamera);
            maincamera.camera.enabled = true;
        }
    }
    public virtual void Main()
    {
    }
}
