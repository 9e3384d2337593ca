/*
 * Bet button worth 1400. A touch that begins on it moves the shared "select" highlight to a fixed
 * inset and sets bet50.betMoney to 1400. In Start, a stored bet of 200, 500, 800, 1100 or 1400
 * puts the highlight here, and in level 28 that bet becomes 1400; for example, 800 becomes 1400.
 */
using UnityEngine;

[System.Serializable]
public class bet1400 : MonoBehaviour 
{
	private GUITexture select;
	
	public void Awake()
	{
		select = GameObject.Find("select").guiTexture;
	}
	
	public void Start()
	{
		if(bet50.betMoney == 200 || bet50.betMoney == 500 || bet50.betMoney == 800 || bet50.betMoney == 1100 || bet50.betMoney == 1400)
		{
			select.guiTexture.pixelInset = new Rect(-27.5f,-63,56,56);
			
			if(Application.loadedLevel == 28)
			{
				bet50.betMoney = 1400;
			}
		}
	}
	
	public void Update()
	{
		
		int i = 0;
   		foreach(Touch touch in Input.touches){
			if (Input.touches[i].phase == TouchPhase.Began && guiTexture.HitTest(new Vector3(touch.position.x, touch.position.y))) 
			{
				select.guiTexture.pixelInset = new Rect(-27.5f,-63,56,56);
            	bet50.betMoney = 1400;
        	}
      	i++;
   		}
	}
}
