/*
 * Ends the race when cars pass a finish value along z. Each frame, a player car beyond 1433.5
 * stops the Timer1 on the GUI Timer object and runs finish_race. finish_race swaps to the finish
 * camera, shows the finish texture and, after one second, loads scene index 21. Computer cars
 * beyond 1434.65 only have their timers' run flags cleared. When an object tagged player1 hits the
 * trigger, the cam audio plays and the static mute1 flag is raised; Start clears that flag.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

[Serializable]
public class collision_timer : MonoBehaviour
{
    [NonSerialized]
    public static bool mute1;
    [NonSerialized]
    public static float metres;
    [NonSerialized]
    public static float metres_comp;
    private GameObject car;
    private GameObject comp1;
    private GameObject comp2;
    private GameObject maincamera;
    private GameObject camerafinish;
    private GUITexture finish;
    private GameObject cam;
    public virtual void Awake()
    {
        car = GameObject.Find("Car");
        comp1 = GameObject.Find("computer");
        comp2 = GameObject.Find("computer2");
        maincamera = GameObject.Find("Main Camera");
        camerafinish = GameObject.Find("Camera_finish");
        finish = GameObject.Find("finish_gui").guiTexture;
        cam = GameObject.Find("cam");
    }
    public virtual void Start()
    {
        collision_timer.mute1 = false;
    }
    /// <summary>
    /// The flags and views change before the wait so the finish screen appears at once. The
    /// computer timers are stopped only after the second has passed, so an unfinished computer
    /// keeps counting until then.
    /// </summary>
    public virtual IEnumerator finish_race()
    {
        chrismas_tree_script.start_android = false;
        car_controller_gear.compression2 = true;
        maincamera.camera.enabled = false;
        camerafinish.camera.enabled = true;
        animate_gui.effetOff = false;
        finish.guiTexture.enabled = true;
        yield return new WaitForSeconds(1f);
        computer_timer1.go_comp = false;
        computer2_timer1.go_comp2 = false;
        Application.LoadLevel(21);
        Handheld.StartActivityIndicator();
    }
    public virtual void OnTriggerEnter(Collider other1)
    {
        if (other1.gameObject.tag == "player1")
        {
            cam.audio.Play();
            collision_timer.mute1 = true;
        }
    }
    public virtual void Update()
    {
        // Reassigned every frame, so other code reading these statics sees these values once this
        // Update has run.
        collision_timer.metres = 1433.5f;
        collision_timer.metres_comp = 1434.65f;
        Timer1 timer1 = (Timer1)GameObject.Find("GUI Timer").GetComponent("Timer1");
        if (!(car.transform.position.z <= collision_timer.metres))
        {
            timer1.StopTimer();
            StartCoroutine(finish_race());
        }
        if (!(comp1.transform.position.z <= collision_timer.metres_comp))
        {
            computer_timer1.go_comp = false;
        }
        if (!(comp2.transform.position.z <= collision_timer.metres_comp))
        {
            computer2_timer1.go_comp2 = false;
        }
    }
    public virtual void Main()
    {
    }
    static collision_timer()
    {
        collision_timer.mute1 = false;
    }
}
