/*
 * Bet button worth 1000, pressed via OnMouseDown. Bet1000 sets bet50.betMoney and moves the shared
 * "select" highlight to this button's x and y. Start rescales the button from a 480×320 layout to
 * the screen. While the bet is 1000, Update sets both difficulty statics and keeps the highlight
 * on the button when no Moga controller is used.
 */
using UnityEngine;

[System.Serializable]
public class bet1000 : MonoBehaviour 
{
	private GUITexture select;
	
	public void Awake()
	{
		select = GameObject.Find("select").guiTexture;
	}
	
	public void Start()
	{
		// Example: an inset x of 120 gives a ratio of 480/120 = 4, so on a 960-wide screen x
		// becomes 960/4 = 240.
		var xRatio = ( (480/guiTexture.pixelInset.x)  );
		var yRatio = ( (320/guiTexture.pixelInset.y)  );
		var widthRatio = ( (480/guiTexture.pixelInset.width)  );
		var heightRatio = ( (320/guiTexture.pixelInset.height)  );
		
		guiTexture.pixelInset = new Rect(Screen.width/xRatio,Screen.height/yRatio,Screen.width/widthRatio ,Screen.height/heightRatio);
	}
	
	
	public void Bet1000()
	{
		
		if(MogaControls.IsMogaControls == false)
		{
			GameObject.Find("menu_sound").audio.Play();
		}
		
		bet50.betMoney = 1000;
		// Only x and y are copied, so the highlight keeps its own width and height.
		Rect selectInset = select.pixelInset;
		selectInset.x = guiTexture.pixelInset.x;
		selectInset.y = guiTexture.pixelInset.y;
		select.pixelInset = selectInset;
	}
	
	public void OnMouseDown () 
	{
		Bet1000 ();
	}
	
	
	
	
	
	public void Update()
	{
		if(bet50.betMoney == 1000)
		{
			MoveToWayPoint.difficulter1 = 0.0012f;
			computer2_2.difficulter2 = 0.0012f;
			
			
			if(MogaControls.IsMogaControls == false)
			{
				Rect selectInset = GameObject.Find("select").guiTexture.pixelInset;
				selectInset.x = guiTexture.pixelInset.x;
				selectInset.y = guiTexture.pixelInset.y;
				GameObject.Find("select").guiTexture.pixelInset = selectInset;
			}
		}
	}
	
}
