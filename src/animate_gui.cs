using UnityEngine;

public class animate_gui : MonoBehaviour {
    public float Speed;
    public static bool effetOff = true;
    // this array holds all the frames of the animation.
    public Texture2D[] frames;

    
    // this is how many frames the animation plays
    // per second.
    public float framesPerSecond = 10.0f;
    
   
    
    
    public void Start (){
    float DivideX = 480/guiTexture.pixelInset.x;
    float DivideY = 320/guiTexture.pixelInset.y;
    float DivideWidth = 480/guiTexture.pixelInset.width;
    float DivideHeight = 320/guiTexture.pixelInset.height;
    guiTexture.pixelInset = new Rect(Screen.width / DivideX,Screen.height / DivideY,Screen.width / DivideWidth,Screen.height / DivideHeight);
}
    public void Update () {
    
    
// Looked up every frame: the nitro button script cd on "nitro_touch"; throws if it is absent.
cd nitroButton = (cd)GameObject.Find("nitro_touch").GetComponent("cd");

    // get the index of which frame to display. Calculated by
    // taking elapsed time, multiply by framesPerSecond, and
    // then wrap between 0 and frames.Length-1.
    int index = (int)(Time.time * framesPerSecond);
  
    index = index % ( frames.Length );

    // display the frame.
    guiTexture.texture = frames[index];
    
float alpha;
if (effetOff)
{

if(car_controller_gear.Speed > 140)
{
// Fade step grows each frame above 140 and is capped at 0.1.
Speed += 0.0005f;
if(Speed > 0.1f)
{
Speed = 0.1f;
}
alpha = guiTexture.color.a + Speed;
guiTexture.color = new Color(guiTexture.color.r, guiTexture.color.g, guiTexture.color.b, alpha);
// Overwrites the faded alpha, so above 140 the overlay always ends at exactly 0.1.
alpha = 0.1f;
guiTexture.color = new Color(guiTexture.color.r, guiTexture.color.g, guiTexture.color.b, alpha);
}
else
{
	// Below or at 140, the nitro effect coroutine is started on every frame while nitro_yes is
	// true, so several can run at once.
	if(cd.nitro_yes)
	StartCoroutine(nitroButton.effet());
}

// At exactly 140 neither branch resets alpha, so the previous value is kept.
if(car_controller_gear.Speed < 140)
{
alpha = 0;
guiTexture.color = new Color(guiTexture.color.r, guiTexture.color.g, guiTexture.color.b, alpha);
alpha = 0;
guiTexture.color = new Color(guiTexture.color.r, guiTexture.color.g, guiTexture.color.b, alpha);
}
// Keeps alpha within 0 to 0.1.
if(guiTexture.color.a > 0.1f)
{
alpha = 0.1f;
guiTexture.color = new Color(guiTexture.color.r, guiTexture.color.g, guiTexture.color.b, alpha);
}
if(guiTexture.color.a < 0)
{
alpha = 0;
guiTexture.color = new Color(guiTexture.color.r, guiTexture.color.g, guiTexture.color.b, alpha);
}
}
// With effetOff false the overlay is always hidden.
if (!effetOff)
{
alpha = 0;
guiTexture.color = new Color(guiTexture.color.r, guiTexture.color.g, guiTexture.color.b, alpha);
alpha = 0;
guiTexture.color = new Color(guiTexture.color.r, guiTexture.color.g, guiTexture.color.b, alpha);
}
}
}
