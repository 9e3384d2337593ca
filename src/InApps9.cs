using UnityEngine;
using System;
using System.Collections.Generic;

[Serializable]
public class InApps9 : MonoBehaviour
{
    public void  OnEnable ()
    {
        GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
    }

    public void  OnDisable ()
    {
        GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
    }

    public virtual System.Collections.IEnumerator  Congratulations ()
    {
        GameObject.Find("bckg_opacity").guiTexture.enabled = true;
        GameObject.Find("CongratulationsOnYourPurchase").guiTexture.enabled = true;
        yield return new WaitForSeconds(2);
        GameObject.Find("CongratulationsOnYourPurchase").guiTexture.enabled = false;
        GameObject.Find("bckg_opacity").guiTexture.enabled = false;
    }

    public virtual void  Buy9 ()
    {
        if(GMS_store.boughtpack3 == 0){
			if(name_car.Acheter5 == 0 || name_car.Acheter6 == 0 ){
		 #if UNITY_ANDROID
	        GoogleIAB.purchaseProduct ("pack3");	
		 #endif

       	    GameObject.Find("bckg_opacity").guiTexture.enabled = true;
        	GameObject.Find("Loading").guiTexture.enabled = true;
        		 
			}
			
			
		}
		
		if(name_car.Acheter5 == 1 && name_car.Acheter6 == 1 ){
		GMS_store.cantbuyit = true;
		}
		
	    
	    if(GMS_store.boughtpack3 == 1){	
	     GMS_store.cantbuyit = true; 	
	    }	
    }

    public virtual void  Update ()
    {
		Touch[] touches = Input.touches;
    	foreach (Touch touch in touches)
    	{
        if (touch.phase == TouchPhase.Ended){
                if(guiTexture.HitTest(touch.position)){
				    Buy9 ();
				}
        }
        }
    }

    public virtual void  purchaseSucceededEvent ( GooglePurchase purchase  )
    {
        if (purchase.productId == "pack3"){
        
       	    GameObject.Find("bckg_opacity").guiTexture.enabled = false;
        	GameObject.Find("Loading").guiTexture.enabled = false;
        	
	        GMS_store.boughtpack3 = 1;	
	        
	       	name_car.Acheter5 = 1;
			name_car.Acheter6 = 1;
			
			StartCoroutine_Auto (Congratulations () );      
			 
        }
    }

    public virtual void  OnApplicationPause ()
    {
        GameObject.Find("bckg_opacity").guiTexture.enabled = false;
        GameObject.Find("Loading").guiTexture.enabled = false;
    }

    public virtual void  Main ()
    {
    }
}
