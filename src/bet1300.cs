/*
 * Bet button worth 1300. A touch that begins on it moves the shared "select" highlight to a fixed
 * inset and sets bet50.betMoney to 1300. In Start, a stored bet of 100, 400, 700, 1000 or 1300
 * puts the highlight here, and in level 28 that bet becomes 1300; for example, 400 becomes 1300.
 */
using UnityEngine;

[System.Serializable]
public class bet1300 : MonoBehaviour 
{
	private GUITexture select;
	
	public void Awake()
	{
		select = GameObject.Find("select").guiTexture;
	}
	
	public void Start()
	{
		if(bet50.betMoney == 100 || bet50.betMoney == 400 || bet50.betMoney == 700 ||bet50.betMoney == 1000 || bet50.betMoney == 1300)
		{
			select.guiTexture.pixelInset = new Rect(-81.5f,-63,56,56);
			
			if(Application.loadedLevel == 28)
			{
				bet50.betMoney = 1300;
			}
		}
	}
	
	public void Update()
	{
		
		int i = 0;
   		foreach(Touch touch in Input.touches){
			if (Input.touches[i].phase == TouchPhase.Began && guiTexture.HitTest(new Vector3(touch.position.x, touch.position.y))) 
			{
				select.guiTexture.pixelInset = new Rect(-81.5f,-63,56,56);
            	bet50.betMoney = 1300;
        	}
      	i++;
   		}
	}
}
