/*
 * Drives a gear-shift indicator. Each physics step it cycles its texture frames. While QS is set,
 * it shows the change_gear_bckg panel and lights change2 with a beep when the current gear's speed
 * falls inside a shift band. Awake caches the panel, the hint and beep_sound2 by name, so they
 * must exist in the scene before this component wakes. The band bounds move up together by
 * Speedlvl1, Speedlvl1Car and buy_G1.gear6.
 */
using UnityEngine;

public class animate_gui_shift : MonoBehaviour {
     public static bool QS = false;
     private GUITexture change;
     private GUITexture change2;
     private GameObject sound;
     // this array holds all the frames of the animation.
     public Texture2D[] frames;
    
    // this is how many frames the animation plays
    // per second.
    public float framesPerSecond = 10.0f;
    
   
    public void Awake() {
    change = GameObject.Find("change_gear_bckg").guiTexture;
    change2 = GameObject.Find("change_gear2").guiTexture;
    sound = GameObject.Find("beep_sound2");
    }
    
    public void Start (){
    float DivideX = 480/guiTexture.pixelInset.x;
    float DivideY = 320/guiTexture.pixelInset.y;
    float DivideWidth = 480/guiTexture.pixelInset.width;
    float DivideHeight = 320/guiTexture.pixelInset.height;
    guiTexture.pixelInset = new Rect(Screen.width / DivideX,Screen.height / DivideY,Screen.width / DivideWidth,Screen.height / DivideHeight);
    }
    public void beep()
    {
    // Playing only when idle keeps the calls from every step from restarting the clip.
    if(!sound.audio.isPlaying)
    sound.audio.Play();
    }
    public void FixedUpdate () {
    
    bool test = true;
    
    // get the index of which frame to display. Calculated by
    // taking elapsed time, multiply by framesPerSecond, and
    // then wrap between 0 and frames.Length-1.
    int index = (int)(Time.time * framesPerSecond);
  
    // For example, Time.time 2.35 at 10 fps gives 23; with 8 frames that wraps to 7. An empty
    // array makes this modulo throw.
    index = index % ( frames.Length );

    // display the frame.
    guiTexture.texture = frames[index];
    
    // test is always true, so this is just QS; with QS false both panels keep whatever state they
    // last had.
    if(QS == test){
    change.enabled = true;
    // The hint goes off each step unless the current gear's band lights it again.
    change2.enabled = false;
    if(car_controller_gear.Gear == 0)
    {
     // Gear 0 alone reads Speed1 rather than Speed. Both bounds are exclusive: with offsets
     // totalling 10, the hint lights for 66.832 < Speed1 < 510.
     if(!(car_controller_gear.Speed1 <= 56.832f+car_controller_gear.Speedlvl1+car_controller_gear.Speedlvl1Car+buy_G1.gear6)){
       if (!(car_controller_gear.Speed1 >= 500+car_controller_gear.Speedlvl1+car_controller_gear.Speedlvl1Car+buy_G1.gear6)){
       change2.enabled = true;
       beep();
       }
       }
       else{
            change2.enabled = false;
            
            }
    }
    if(car_controller_gear.Gear == 1)
    {
     if(!(car_controller_gear.Speed <= 56.832f+car_controller_gear.Speedlvl1+car_controller_gear.Speedlvl1Car+buy_G1.gear6))
       {
       if (!(car_controller_gear.Speed >= 500+car_controller_gear.Speedlvl1+car_controller_gear.Speedlvl1Car+buy_G1.gear6))
       {change2.enabled = true;
       beep();
       }
       }
    }
    if(car_controller_gear.Gear == 2)
    {
     // Lower bounds rise per gear, from 56.832 for gears 0 and 1 up to 258.50 for gear 6, while
     // the upper bound stays at 500 plus offsets.
     if(!(car_controller_gear.Speed <= 111.832f+car_controller_gear.Speedlvl1+car_controller_gear.Speedlvl1Car+buy_G1.gear6))
       {
       if (!(car_controller_gear.Speed >= 500+car_controller_gear.Speedlvl1+car_controller_gear.Speedlvl1Car+buy_G1.gear6))
       {change2.enabled = true;
       beep();}
       }
    }
    if(car_controller_gear.Gear == 3)
    {
     if(!(car_controller_gear.Speed <= 157.664f+car_controller_gear.Speedlvl1+car_controller_gear.Speedlvl1Car+buy_G1.gear6))
       {
       if (!(car_controller_gear.Speed >= 500+car_controller_gear.Speedlvl1+car_controller_gear.Speedlvl1Car+buy_G1.gear6))
       {change2.enabled = true;
       beep();}
       }
    }
    if(car_controller_gear.Gear == 4)
    {
     if(!(car_controller_gear.Speed <= 203.50f+car_controller_gear.Speedlvl1+car_controller_gear.Speedlvl1Car+buy_G1.gear6))
       {
       if (!(car_controller_gear.Speed >= 500+car_controller_gear.Speedlvl1+car_controller_gear.Speedlvl1Car+buy_G1.gear6))
       {change2.enabled = true;
       beep();}
       }
    }
    if(car_controller_gear.Gear == 5)
    {
     if(!(car_controller_gear.Speed <= 240.16f+car_controller_gear.Speedlvl1+car_controller_gear.Speedlvl1Car+buy_G1.gear6))
       {
       if (!(car_controller_gear.Speed >= 500+car_controller_gear.Speedlvl1+car_controller_gear.Speedlvl1Car+buy_G1.gear6))
       {change2.enabled = true;
       beep();}
       }
    }
    if(car_controller_gear.Gear == 6)
    {
     // Gear 6 lights the hint but does not beep.
     if(!(car_controller_gear.Speed <= 258.50f+car_controller_gear.Speedlvl1+car_controller_gear.Speedlvl1Car+buy_G1.gear6))
       if (!(car_controller_gear.Speed >= 500+car_controller_gear.Speedlvl1+car_controller_gear.Speedlvl1Car+buy_G1.gear6))
       change2.enabled = true;
    }
  }
 }
}
