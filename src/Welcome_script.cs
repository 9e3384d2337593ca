/*
 * Runs a one-time welcome overlay: after a one-second start delay, the first click hides the
 * backdrop, text and button, and Update keeps them hidden.
 */
using UnityEngine;
using System.Collections;

 public class Welcome_script : MonoBehaviour {
 public static bool welcome = false;
 public static int skippy = 0;
 
 public void Welcome ()
 {
  GameObject backdrop = GameObject.Find("bckg_opacity");
  GameObject tutoText = GameObject.Find("welcome_text");
  backdrop.guiTexture.enabled = false;
  tutoText.guiText.enabled = false;
  guiTexture.enabled = false;
 }
 public IEnumerator Start(){
    float DivideX = 480/guiTexture.pixelInset.x;
    float DivideY = 320/guiTexture.pixelInset.y;
    float DivideWidth = 480/guiTexture.pixelInset.width;
    float DivideHeight = 320/guiTexture.pixelInset.height;
    guiTexture.pixelInset = new Rect(Screen.width / DivideX,Screen.height / DivideY,Screen.width / DivideWidth,Screen.height / DivideHeight);
    // Clicks during this first second do nothing, because Welcome2 checks welcome.
    yield return new WaitForSeconds (1); 
 welcome = true;
 }

 public void Welcome2(){
 if(welcome){
 // skippy is static, so the overlay closes only once per run, and ralbetro_change_cars only acts
 // once it is 1.
 if(skippy==0){
 Welcome();
 skippy = 1;
 GameObject.Find("menu_sound").audio.Play();
 }
 }
 }

 public void OnMouseDown () {
 Welcome2();
 }
 public void Update (){
 GameObject tutoText = GameObject.Find("welcome_text");
 tutoText.guiText.text = "- Welcome to your garage -\n \n In here you can race, shop, upgrade or change cars.\n \n Now get ready to race like never before !! ";
 // Once closed, this hides the overlay again every frame, and also the lock_rouge texture, which
 // Welcome itself leaves alone.
 if(skippy == 1)
 {
 GameObject backdrop = GameObject.Find("bckg_opacity");
 GameObject redLock = GameObject.Find("lock_rouge");
 backdrop.guiTexture.enabled = false;
 redLock.guiTexture.enabled = false;
 guiTexture.enabled = false;
 tutoText.guiText.enabled = false;
 }
 }

 }
