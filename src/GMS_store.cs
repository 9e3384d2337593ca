/*
 * Runs a four-page in-app store screen. A static page index drives it: the arrow scripts step the
 * index up and down, and Update reads it every frame. Each frame Update raises the selected page
 * object to y 0 and the others to y 1. It also rewrites the three shared item labels and prices,
 * and shows a green star for each item whose bought flag is 1. The purchase flags and the page are
 * static, so other scripts and later scene loads share them. Setting cantbuyit from elsewhere
 * makes the next Update start Cantbuy, which shows a refusal overlay for one second.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class GMS_store : MonoBehaviour
 {
		 /// <summary>
		 /// Current store page. The clamp at the end of Update keeps it in 1..4, and it is static
		 /// so the arrow scripts can change it directly.
		 /// </summary>
		 public static int page = 0;
		 
		 /// <summary>
		 /// Purchase flags. Only the value 1 counts as bought when Update picks star visibility;
		 /// any other value, including 0, hides the star.
		 /// </summary>
		 public static int boughtbaniere = 0;
		 public static int boughtpolice =0;
		 public static int boughtpimp=0;
		 public static int boughtdragster=0;
		 
		 public static int bought20k=0;
		 public static int bought50k=0;
		 
		 public static int boughtpack1=0;
		 public static int boughtpack2=0;
		 public static int boughtpack3=0;
		 
		 public static int boughtgame=0;
		 
		 /// <summary>
		 /// Request flag for the refusal overlay. Cantbuy clears it at once, so one request starts
		 /// a single coroutine.
		 /// </summary>
		 public static bool cantbuyit = false;
		 
		 public static int facebooktouch;
		 
		private GameObject page1;
		private GameObject page2;
		private GameObject page3;
		private GameObject page4;
		
		/// <summary>
		/// Down and up arrows. Update hides the up arrow on page 1 and the down arrow on page 4,
		/// and shows both on the pages between.
		/// </summary>
		private GUITexture fleche_bas;
		private GUITexture fleche_top;
		
		/// <summary>
		/// The three label slots are shared by all pages, and the active page block overwrites them
		/// every frame.
		/// </summary>
		private GUIText text1;
		private GUIText text2;
		private GUIText text3;
		private GUIText text1for;
		private GUIText text2for;
		private GUIText text3for;
		
		private GUIText price1;
		private GUIText price2;
		private GUIText price3;
		
		/// <summary>
		/// Grey stars exist only for slots 2 and 3, because page 4 shows a single item and hides
		/// them. Green stars mark bought items.
		/// </summary>
		private GUITexture starg2;
		private GUITexture starg3;
		private GUITexture starv1;
		private GUITexture starv2;
		private GUITexture starv3;	 
		 
		public Font iPadFont;
    	public Font iPadFont2;

		/// <summary>
		/// Every lookup is by scene object name. If a named object is missing, GameObject.Find
		/// returns null and reading guiText or guiTexture from it throws, so the scene must contain
		/// all of them.
		/// </summary>
		public void Awake()
		{
			this.page1 = GameObject.Find("page1");
			this.page2 = GameObject.Find("page2");
			this.page3 = GameObject.Find("page3");
			this.page4 = GameObject.Find("page4");
			
			this.fleche_bas = GameObject.Find("fleche_garage").guiTexture;
			this.fleche_top = GameObject.Find("fleche_top_store").guiTexture;
			
			this.text1 = GameObject.Find("1_text").guiText;
			this.text2 = GameObject.Find("2_text").guiText;
			this.text3 = GameObject.Find("3_text").guiText;
			this.text1for = GameObject.Find("text1_for").guiText;
			this.text2for = GameObject.Find("text2_for").guiText;
			this.text3for = GameObject.Find("text3_for").guiText;
			
			this.price1 = GameObject.Find("Prices_text1").guiText;
			this.price2 = GameObject.Find("Prices_text2").guiText;
			this.price3 = GameObject.Find("Prices_text3").guiText;
			
			this.starg2 = GameObject.Find("star_gris_2").guiTexture;
			this.starg3 = GameObject.Find("star_gris_3").guiTexture;
			this.starv1 = GameObject.Find("star_vert_1").guiTexture;
			this.starv2 = GameObject.Find("star_vert_2").guiTexture;
			this.starv3 = GameObject.Find("star_vert_3").guiTexture;
		}
		
		/// <summary>
		/// Clears the flag before yielding. Without that, Update, which checks the flag every
		/// frame, would start another coroutine on each frame of the one-second wait.
		/// </summary>
		public IEnumerator Cantbuy()
		 {
		 	cantbuyit = false;
		 	GameObject.Find("bckg_opacity").guiTexture.enabled = true;
		 	GameObject.Find("Cantbuy").guiTexture.enabled = true;
		 	yield return new WaitForSeconds(1);
		 	GameObject.Find("Cantbuy").guiTexture.enabled = false;
		 	GameObject.Find("bckg_opacity").guiTexture.enabled = false;
		 }
  
		/// <summary>
		/// The static page survives scene reloads, so opening the store resets it to the first page
		/// and drops any pending refusal.
		/// </summary>
		public void Start()
		{
			page = 1;
			cantbuyit = false;
		}
  
		public void Update()
        {
        	// At most one page block runs per frame. Each block positions all four page objects,
        	// so exactly one sits at y 0 whichever page was shown before.
        	if(page == 1)
         	{
         		this.fleche_top.enabled = false;
				this.fleche_bas.enabled = true;
         		page1.transform.position = new Vector3(page1.transform.position.x, 0, page1.transform.position.z);
         		page2.transform.position = new Vector3(page2.transform.position.x, 1, page2.transform.position.z);
         		page3.transform.position = new Vector3(page3.transform.position.x, 1, page3.transform.position.z);
         		page4.transform.position = new Vector3(page4.transform.position.x, 1, page4.transform.position.z);
         		
         		this.text1.text = "Remove ads";
         		this.text2.text = "Buy money (20k)";
         		this.text3.text = "Buy big money (50k)";
         		
         		this.price1.text = "0.99$";
         		this.price2.text = "0.99$";
         		this.price3.text = "1.99$";
         		
         		if(boughtbaniere == 1)
         			this.starv1.enabled = true;
         		else
         			this.starv1.enabled = false;
         		
         		if(bought20k == 1)
         			this.starv2.enabled = true;
         		else
         			this.starv2.enabled = false;
         			
         		if(bought50k == 1)
         			this.starv3.enabled = true;
         		else
         			this.starv3.enabled = false;
         	}
         	
         	if(page == 2)
         	{
         		this.fleche_top.enabled = true;
				this.fleche_bas.enabled = true;
         		page1.transform.position = new Vector3(page1.transform.position.x, 1, page1.transform.position.z);
         		page2.transform.position = new Vector3(page2.transform.position.x, 0, page2.transform.position.z);
         		page3.transform.position = new Vector3(page3.transform.position.x, 1, page3.transform.position.z);
         		page4.transform.position = new Vector3(page4.transform.position.x, 1, page4.transform.position.z);
         		
         		this.text1.text = "Unlock car (Police)";
         		this.text2.text = "Unlock car (PimpMobile)";
         		this.text3.text = "Unlock car (C-Dragster)";
         		
         		this.price1.text = "0.99$";
         		this.price2.text = "0.99$";
         		this.price3.text = "0.99$";
         		
         		if(boughtpolice == 1)
         			this.starv1.enabled = true;
         		else
         			this.starv1.enabled = false;
         		
         		if(boughtpimp == 1)
         			this.starv2.enabled = true;
         		else
         			this.starv2.enabled = false;
         			
         		if(boughtdragster == 1)
         			this.starv3.enabled = true;
         		else
         			this.starv3.enabled = false;
         	}
         	
         	if(page == 3)
         	{
         		this.fleche_top.enabled = true;
				this.fleche_bas.enabled = true;
         		page1.transform.position = new Vector3(page1.transform.position.x, 1, page1.transform.position.z);
         		page2.transform.position = new Vector3(page2.transform.position.x, 1, page2.transform.position.z);
         		page3.transform.position = new Vector3(page3.transform.position.x, 0, page3.transform.position.z);
         		page4.transform.position = new Vector3(page4.transform.position.x, 1, page4.transform.position.z);
         		
         		this.text1.text = "Buy a pack (Classic)";
         		this.text2.text = "Buy a pack (Sport)";
         		this.text3.text = "Buy a pack (Concept)";
         		
         		this.price1.text = "0.99$";
         		this.price2.text = "0.99$";
         		this.price3.text = "0.99$";
         		
         		if(boughtpack1 == 1)
         			this.starv1.enabled = true;
         		else
         			this.starv1.enabled = false;
         		
         		if(boughtpack2 == 1)
         			this.starv2.enabled = true;
         		else
         			this.starv2.enabled = false;
         			
         		if(boughtpack3 == 1)
         			this.starv3.enabled = true;
         		else
         			this.starv3.enabled = false;
         	}
         	
         	// Page 4 offers a single item, so it blanks slots 2 and 3 and hides their "for" labels
         	// and both kinds of star.
         	if(page == 4)
         	{
         		this.fleche_top.enabled = true;
				this.fleche_bas.enabled = false;
         		page1.transform.position = new Vector3(page1.transform.position.x, 1, page1.transform.position.z);
         		page2.transform.position = new Vector3(page2.transform.position.x, 1, page2.transform.position.z);
         		page3.transform.position = new Vector3(page3.transform.position.x, 1, page3.transform.position.z);
         		page4.transform.position = new Vector3(page4.transform.position.x, 0, page4.transform.position.z);
         		
         		this.text1.text = "Unlock all game content";
         		
         		this.text2.text = "";
         		this.text2for.enabled = false;
         		this.text3.text = "";
         		this.text3for.enabled = false;
         		
         		this.price1.text = "3.99$";
         		this.price2.text = "";
         		this.price3.text = "";
         		
         		this.starg2.enabled = false;
         		this.starg3.enabled = false;
         		this.starv2.enabled = false;
         		this.starv3.enabled = false;
         		
         		if(boughtgame == 1)
         			this.starv1.enabled = true;
         		else
         			this.starv1.enabled = false;
         		}
         		else
         		{
         			// Runs for every page value other than 4. It re-enables the slot 2 and 3
         			// labels and grey stars that page 4 hid; without it they would stay hidden
         			// after paging back up.
         			this.text2for.enabled = true;
					this.text3for.enabled = true;
         			
         			this.starg2.enabled =true;
         			this.starg3.enabled =true;
         		}
         	
         	// The clamp runs after the display blocks. A press that overshoots, for example page 4
         	// to 5, runs no page block this frame and is pulled back to 4 for the next frame.
         	if(page >= 4)
         		page = 4;
         	
         	if(page <= 1)
         		page = 1;
         		
         	// Checked last, so a request set during this frame's other scripts starts its overlay
         	// before the next frame.
         	if(cantbuyit == true)
			 StartCoroutine(Cantbuy());
        }
}
