/*
 * Fits its GUI texture to the screen. Once the welcome overlay has been dismissed, a click loads
 * level 25, plays the menu sound and starts the activity indicator. Awake caches the GUIText
 * components of many named objects.
 */
using UnityEngine;

 public class ralbetro_change_cars : MonoBehaviour {

private GUIText welcometext;
private GUIText or;
private GUIText argent;
private GUIText bronze;
private GUIText statstext;
private GUIText playername;
private GUIText menu;
private GUIText tirai;
private GUIText gears;
private GUIText speed;
private GUIText torque;
private GUIText control;
private GUIText control1;
private GUIText gears1;
private GUIText torque1;
private GUIText menutext;
private GameObject group;
 public Font iPadFont;
 public Material iPadMat;
  public Font iPadFont2;
 public Material iPadMat2;
/// <summary>
/// GameObject.Find returns null for a missing name, so any absent object makes its .guiText access
/// throw here; menutext and menu both point at menu_text.
/// </summary>
public void Awake() {
menutext = GameObject.Find("menu_text").guiText;
group = GameObject.Find("group");
gears1 = GameObject.Find("Gears").guiText;
torque1 = GameObject.Find("Torque").guiText;
control1 = GameObject.Find("Control").guiText;
gears = GameObject.Find("Gears_text").guiText;
speed = GameObject.Find("top_speed_text").guiText;
torque = GameObject.Find("Torque_text").guiText;
control = GameObject.Find("Weight_text").guiText;
welcometext = GameObject.Find("welcome_text").guiText;
or = GameObject.Find("or_text").guiText;
argent = GameObject.Find("silver_text").guiText;
bronze = GameObject.Find("bronze_text").guiText;
statstext = GameObject.Find("max_speed").guiText;
playername = GameObject.Find("player_name").guiText;
menu = GameObject.Find("menu_text").guiText;
tirai = GameObject.Find("tirais2").guiText;
}
public void Start(){
// A zero inset value makes the divisor infinite in float maths, so that coordinate stays 0 after
// scaling.
float DivideX = 480/guiTexture.pixelInset.x;
    float DivideY = 320/guiTexture.pixelInset.y;
    float DivideWidth = 480/guiTexture.pixelInset.width;
    float DivideHeight = 320/guiTexture.pixelInset.height;
    guiTexture.pixelInset = new Rect(Screen.width / DivideX,Screen.height / DivideY,Screen.width / DivideWidth,Screen.height / DivideHeight);
}
 
 
 public void ChangeCars(){
 // Until Welcome_script sets skippy to 1, clicks are ignored.
 if(Welcome_script.skippy == 1){
 Application.LoadLevel(25);
 GameObject.Find("menu_sound").audio.Play();
 Handheld.StartActivityIndicator();
 }
 }
 public void OnMouseDown (){ 
 ChangeCars();
 }
public void Update(){

}

}
