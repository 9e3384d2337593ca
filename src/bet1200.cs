/*
 * Bet button worth 1200. A touch that begins on it moves the shared "select" highlight to a fixed
 * inset and sets bet50.betMoney to 1200. In Start, a stored bet of 300, 600, 900, 1200 or 1500
 * puts the highlight here, and in level 27 that bet becomes 1200; for example, 600 becomes 1200.
 */
using UnityEngine;

[System.Serializable]
public class bet1200 : MonoBehaviour 
{
	private GUITexture select;
	
	public void Awake()
	{
		select = GameObject.Find("select").guiTexture;
	}
	
	public void Start()
	{
		if(bet50.betMoney == 300 || bet50.betMoney == 600 || bet50.betMoney == 900 ||bet50.betMoney == 1200 || bet50.betMoney == 1500)
		{
			
			select.guiTexture.pixelInset = new Rect(26.4f,-63,56,56);
			
			if(Application.loadedLevel == 27)
			{
				bet50.betMoney = 1200;
			}
		}
	}
	
	public void Update()
	{
		
		int i = 0;
   		foreach(Touch touch in Input.touches){
			if (Input.touches[i].phase == TouchPhase.Began && guiTexture.HitTest(new Vector3(touch.position.x, touch.position.y))) 
			{
				select.guiTexture.pixelInset = new Rect(26.4f,-63,56,56);
            	bet50.betMoney = 1200;
        	}
      	i++;
   		}
	}
}
