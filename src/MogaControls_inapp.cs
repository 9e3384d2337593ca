/*
 * Drives the in-app purchase store screen from a Moga gamepad: one index, selected, picks one of
 * ten purchase items, and every frame the code restyles the screen around it and reacts to
 * buttons. In Update, while the static MogaControls.IsMogaControls flag is set, the index is
 * clamped to 0..9 and the objects of that item's page are retagged selectedGui or UnselectedGui.
 * Shared text labels are set to alpha 1 or 0.25, every texture carrying either tag is faded by its
 * tag, and GMS_store.page is set to the item's page. Button A then calls the Buy method of the
 * component that Awake found for that index, B and L1 call Back on the back arrow, and the D-pad
 * (Moga Pro only) or the left stick steps the index. Awake must have found all twelve named scene
 * objects before Update runs, and the OneTime coroutine shares the OnlyOnce flag with Update to
 * pace stick steps.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class MogaControls_inapp : MonoBehaviour
{
	/// <summary>
	/// Moga_Input component on this same GameObject, fetched in Start; Update reads input through
	/// the static Moga_Input methods rather than through this field.
	/// </summary>
	private Moga_Input Input;
	/// <summary>
	/// Supplies the button codes (p1ButtonA, p1ButtonB, D-pad, L1), the vertical axis id and the
	/// Moga Pro check used in Update; it must be set by Awake before the first Update or every
	/// input check throws.
	/// </summary>
	private Moga_ControllerManager MogaController;
	/// <summary>
	/// Purchase components, one per item; the number in each field name equals selected + 1 for the
	/// item it serves, so inapp1Ref serves index 0 and inapp10Ref serves index 9.
	/// </summary>
	private InApps1 inapp1Ref;
	private InApps2 inapp2Ref;
	private InApps3 inapp3Ref;
	private InApps4 inapp4Ref;
	private InApps5 inapp5Ref;
	private InApps6 inapp6Ref;
	private InApps7 inapp7Ref;
	private InApps8 inapp8Ref;
	private InApps9 inapp9Ref;
	private InApps10 inapp10Ref;
	/// <summary>
	/// Target of both the B and L1 buttons, which call its Back method.
	/// </summary>
	private back_inapp_store backRef;
	/// <summary>
	/// Index of the highlighted item, 0..9. Indices 0-2, 3-5 and 6-8 are the three slots of pages
	/// 1, 2 and 3, and 9 is the single item of page 4; page = selected / 3 + 1 and slot = selected
	/// % 3 + 1, so 4 gives page 2, slot 2, object buy_2_2.
	/// </summary>
	private int selected = 0;
	
	/// <summary>
	/// Looks up the controller manager, the back arrow and the ten buy objects by their scene
	/// names. GameObject.Find returns null for a name that is absent or on an inactive object, and
	/// the chained GetComponent call then throws, so every named object must exist and be active
	/// when this runs.
	/// </summary>
	public virtual void  Awake()
	{
		// The cast is an explicit cast, so a component of the wrong type would throw here rather
		// than leave the field null.
		MogaController = (Moga_ControllerManager) GameObject.Find("MogaControllerManager").GetComponent(typeof(Moga_ControllerManager));
		backRef = (back_inapp_store) GameObject.Find("back_arrow").GetComponent(typeof(back_inapp_store));
		// Buy object names follow buy_<slot>_<page>: this one is slot 1 of page 1, matching index
		// 0, and buy_1_4 below is the lone item of page 4, matching index 9.
		inapp1Ref = (InApps1) GameObject.Find("buy_1_1").GetComponent(typeof(InApps1));
		inapp2Ref = (InApps2) GameObject.Find("buy_2_1").GetComponent(typeof(InApps2));
		inapp3Ref = (InApps3) GameObject.Find("buy_3_1").GetComponent(typeof(InApps3));
		inapp4Ref = (InApps4) GameObject.Find("buy_1_2").GetComponent(typeof(InApps4));
		inapp5Ref = (InApps5) GameObject.Find("buy_2_2").GetComponent(typeof(InApps5));
		inapp6Ref = (InApps6) GameObject.Find("buy_3_2").GetComponent(typeof(InApps6));
		inapp7Ref = (InApps7) GameObject.Find("buy_1_3").GetComponent(typeof(InApps7));
		inapp8Ref = (InApps8) GameObject.Find("buy_2_3").GetComponent(typeof(InApps8));
		inapp9Ref = (InApps9) GameObject.Find("buy_3_3").GetComponent(typeof(InApps9));
		inapp10Ref = (InApps10) GameObject.Find("buy_1_4").GetComponent(typeof(InApps10));
	}
	
	/// <summary>
	/// Debounce flag for left-stick navigation: while true, the stick cannot change selected.
	/// Update sets it when it takes a step, and OneTime clears it.
	/// </summary>
	bool OnlyOnce = false;
	
	/// <summary>
	/// Coroutine that holds OnlyOnce true for a quarter second and then clears it. Started once per
	/// stick step, so a stick held past the threshold moves the selection about four items per
	/// second rather than once per frame.
	/// </summary>
	public virtual IEnumerator OneTime()
	{
		OnlyOnce = true;
		// WaitForSeconds uses scaled time, so if Time.timeScale were 0 the flag would stay set and
		// the stick would stop navigating.
		yield return new WaitForSeconds(0.25f);
		OnlyOnce = false;
	}
	
	/// <summary>
	/// Runs after Awake, so by the first Update both this component's Moga_Input reference and the
	/// Awake lookups are in place.
	/// </summary>
	public virtual void  Start()
	{
		Input = (Moga_Input) gameObject.GetComponent(typeof(Moga_Input));
		// Static registration call on Moga_Input; the static GetKeyDown and GetAxis calls in
		// Update are made after it, since Start precedes the first Update.
		Moga_Input.RegisterMogaController();
	}
	
	/// <summary>
	/// Two stages each frame: first, when the Moga flag is set, the screen is restyled for the
	/// current index; then the buttons and stick are read and may change that index, which takes
	/// visual effect only on the next frame. Button A is tested before navigation, so a press that
	/// lands on the same frame as a move buys the item that was highlighted before the move.
	/// </summary>
	public virtual void  Update()
	{
		// All clamping, highlighting and page switching happen only inside this branch; the button
		// and stick handling after it runs whatever the flag's value.
		if(MogaControls.IsMogaControls == true)
		{
			// Clamps the index that the previous frame's navigation may have pushed out of range:
			// stepping up from 0 gives -1, which becomes 0 here, and stepping down from 9 gives
			// 10, which becomes 9, so the list neither wraps nor overruns. The clamp runs only
			// while the flag is set.
			if (( selected <= 0)) 
			{
				selected = 0;
			}
			if (( selected >= 9)) 
			{
				selected = 9;
			}
			// One block per index follows. Each one retags the five objects of each of the three
			// slots on its own page, selectedGui for the chosen slot and UnselectedGui for the
			// other two, sets the shared text alphas and retags the star objects. Objects
			// belonging to other pages are not retagged here and keep whatever tag they last
			// received.
			if ((selected == 0)) 
			{
				GameObject.Find("1_1").tag = "selectedGui";
				GameObject.Find("buy_1_1").tag = "selectedGui";
				GameObject.Find("buy_bckg1_1").tag = "selectedGui";
				GameObject.Find("shop_item_bckg1_1_1").tag = "selectedGui";
				GameObject.Find("shop_item_bckg2_1_1").tag = "selectedGui";
				// The int 1 converts implicitly to float when assigned to Color.a, giving full
				// opacity; 0.25f is the dimmed level used throughout.
				var c1 = 1;
				// Color is a struct, so the guiText.color getter hands back a copy: the alpha is
				// changed on the local copy and the whole color written back, otherwise the text
				// would not change. The cN and cNAlpha locals only carry the same value and are
				// not read again.
				Color Color1 = GameObject.Find("1_text").guiText.color;
				var c1Alpha = Color1.a = c1;
				GameObject.Find("1_text").guiText.color = Color1;
				var c2 = 1;
				Color Color2 = GameObject.Find("Prices_text1").guiText.color;
				var c2Alpha = Color2.a = c2;
				GameObject.Find("Prices_text1").guiText.color = Color2;
				// Prices_text1..3 and text1_for..3 are shared by every page and indexed by slot,
				// not by item, so within each block only the label for the chosen slot gets alpha
				// 1. Here slot 1 is chosen, so Prices_text1 and text1_for are bright and the other
				// two are dimmed.
				var c3 = 0.25f;
				Color Color3 = GameObject.Find("Prices_text2").guiText.color;
				var c3Alpha = Color3.a = c3;
				GameObject.Find("Prices_text2").guiText.color = Color3;
				var c4 = 0.25f;
				Color Color4 = GameObject.Find("Prices_text3").guiText.color;
				var c4Alpha = Color4.a = c4;
				GameObject.Find("Prices_text3").guiText.color = Color4;
				var c5 = 1;
				Color Color5 = GameObject.Find("text1_for").guiText.color;
				var c5Alpha = Color5.a = c5;
				GameObject.Find("text1_for").guiText.color = Color5;
				var c6 = 0.25f;
				Color Color6 = GameObject.Find("text2_for").guiText.color;
				var c6Alpha = Color6.a = c6;
				GameObject.Find("text2_for").guiText.color = Color6;
				var c7 = 0.25f;
				Color Color7 = GameObject.Find("text3_for").guiText.color;
				var c7Alpha = Color7.a = c7;
				GameObject.Find("text3_for").guiText.color = Color7;
				// The unselected slots of page 1 are tagged UnselectedGui so that the tag loops
				// below dim their textures to 0.25 alpha in the same frame.
				GameObject.Find("2_1").tag = "UnselectedGui";
				GameObject.Find("buy_2_1").tag = "UnselectedGui";
				GameObject.Find("buy_bckg2_1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_1_2").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_1_2").tag = "UnselectedGui";
				var c8 = 0.25f;
				Color Color8 = GameObject.Find("2_text").guiText.color;
				var c8Alpha = Color8.a = c8;
				GameObject.Find("2_text").guiText.color = Color8;
				GameObject.Find("3_1").tag = "UnselectedGui";
				GameObject.Find("buy_3_1").tag = "UnselectedGui";
				GameObject.Find("buy_bckg3_1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_1_3").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_1_3").tag = "UnselectedGui";
				var c9 = 0.25f;
				Color Color9 = GameObject.Find("3_text").guiText.color;
				var c9Alpha = Color9.a = c9;
				GameObject.Find("3_text").guiText.color = Color9;
				// Star objects come in two sets, star_gris_N and star_vert_N, one of each per
				// slot; the pair for the chosen slot is tagged selectedGui and the others
				// UnselectedGui, so the tag loops give the chosen slot's stars 0.5 alpha and the
				// rest 0.25.
				GameObject.Find("star_gris_1").tag = "selectedGui";
				GameObject.Find("star_gris_2").tag = "UnselectedGui";
				GameObject.Find("star_gris_3").tag = "UnselectedGui";
				GameObject.Find("star_vert_1").tag = "selectedGui";
				GameObject.Find("star_vert_2").tag = "UnselectedGui";
				GameObject.Find("star_vert_3").tag = "UnselectedGui";
			}
			// Same pattern as index 0, shifted to slot 2 of page 1: the 2_1 group, 2_text,
			// Prices_text2, text2_for and the second stars are highlighted.
			if ((selected == 1)) 
			{
				GameObject.Find("1_1").tag = "UnselectedGui";
				GameObject.Find("buy_1_1").tag = "UnselectedGui";
				GameObject.Find("buy_bckg1_1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_1_1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_1_1").tag = "UnselectedGui";
				var c10 = 0.25f;
				Color Color10 = GameObject.Find("1_text").guiText.color;
				var c10Alpha = Color10.a = c10;
				GameObject.Find("1_text").guiText.color = Color10;
				GameObject.Find("2_1").tag = "selectedGui";
				GameObject.Find("buy_2_1").tag = "selectedGui";
				GameObject.Find("buy_bckg2_1").tag = "selectedGui";
				GameObject.Find("shop_item_bckg1_1_2").tag = "selectedGui";
				GameObject.Find("shop_item_bckg2_1_2").tag = "selectedGui";
				var c11 = 1;
				Color Color11 = GameObject.Find("2_text").guiText.color;
				var c11Alpha = Color11.a = c11;
				GameObject.Find("2_text").guiText.color = Color11;
				GameObject.Find("3_1").tag = "UnselectedGui";
				GameObject.Find("buy_3_1").tag = "UnselectedGui";
				GameObject.Find("buy_bckg3_1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_1_3").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_1_3").tag = "UnselectedGui";
				var c12 = 0.25f;
				Color Color12 = GameObject.Find("3_text").guiText.color;
				var c12Alpha = Color12.a = c12;
				GameObject.Find("3_text").guiText.color = Color12;
				var c13 = 0.25f;
				Color Color13 = GameObject.Find("Prices_text1").guiText.color;
				var c13Alpha = Color13.a = c13;
				GameObject.Find("Prices_text1").guiText.color = Color13;
				var c14 = 1;
				Color Color14 = GameObject.Find("Prices_text2").guiText.color;
				var c14Alpha = Color14.a = c14;
				GameObject.Find("Prices_text2").guiText.color = Color14;
				var c15 = 0.25f;
				Color Color15 = GameObject.Find("Prices_text3").guiText.color;
				var c15Alpha = Color15.a = c15;
				GameObject.Find("Prices_text3").guiText.color = Color15;
				var c16 = 0.25f;
				Color Color16 = GameObject.Find("text1_for").guiText.color;
				var c16Alpha = Color16.a = c16;
				GameObject.Find("text1_for").guiText.color = Color16;
				var c17 = 1;
				Color Color17 = GameObject.Find("text2_for").guiText.color;
				var c17Alpha = Color17.a = c17;
				GameObject.Find("text2_for").guiText.color = Color17;
				var c18 = 0.25f;
				Color Color18 = GameObject.Find("text3_for").guiText.color;
				var c18Alpha = Color18.a = c18;
				GameObject.Find("text3_for").guiText.color = Color18;
				GameObject.Find("star_gris_1").tag = "UnselectedGui";
				GameObject.Find("star_gris_2").tag = "selectedGui";
				GameObject.Find("star_gris_3").tag = "UnselectedGui";
				GameObject.Find("star_vert_1").tag = "UnselectedGui";
				GameObject.Find("star_vert_2").tag = "selectedGui";
				GameObject.Find("star_vert_3").tag = "UnselectedGui";
			}
			// Slot 3 of page 1: the 3_1 group and every third label and star are highlighted, the
			// first two slots dimmed.
			if ((selected == 2)) 
			{
				GameObject.Find("1_1").tag = "UnselectedGui";
				GameObject.Find("buy_1_1").tag = "UnselectedGui";
				GameObject.Find("buy_bckg1_1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_1_1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_1_1").tag = "UnselectedGui";
				var c19 = 0.25f;
				Color Color19 = GameObject.Find("1_text").guiText.color;
				var c19Alpha = Color19.a = c19;
				GameObject.Find("1_text").guiText.color = Color19;
				GameObject.Find("2_1").tag = "UnselectedGui";
				GameObject.Find("buy_2_1").tag = "UnselectedGui";
				GameObject.Find("buy_bckg2_1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_1_2").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_1_2").tag = "UnselectedGui";
				var c20 = 0.25f;
				Color Color20 = GameObject.Find("2_text").guiText.color;
				var c20Alpha = Color20.a = c20;
				GameObject.Find("2_text").guiText.color = Color20;
				GameObject.Find("3_1").tag = "selectedGui";
				GameObject.Find("buy_3_1").tag = "selectedGui";
				GameObject.Find("buy_bckg3_1").tag = "selectedGui";
				GameObject.Find("shop_item_bckg1_1_3").tag = "selectedGui";
				GameObject.Find("shop_item_bckg2_1_3").tag = "selectedGui";
				var c21 = 1;
				Color Color21 = GameObject.Find("3_text").guiText.color;
				var c21Alpha = Color21.a = c21;
				GameObject.Find("3_text").guiText.color = Color21;
				var c22 = 0.25f;
				Color Color22 = GameObject.Find("Prices_text1").guiText.color;
				var c22Alpha = Color22.a = c22;
				GameObject.Find("Prices_text1").guiText.color = Color22;
				var c23 = 0.25f;
				Color Color23 = GameObject.Find("Prices_text2").guiText.color;
				var c23Alpha = Color23.a = c23;
				GameObject.Find("Prices_text2").guiText.color = Color23;
				var c24 = 1;
				Color Color24 = GameObject.Find("Prices_text3").guiText.color;
				var c24Alpha = Color24.a = c24;
				GameObject.Find("Prices_text3").guiText.color = Color24;
				var c25 = 0.25f;
				Color Color25 = GameObject.Find("text1_for").guiText.color;
				var c25Alpha = Color25.a = c25;
				GameObject.Find("text1_for").guiText.color = Color25;
				var c26 = 0.25f;
				Color Color26 = GameObject.Find("text2_for").guiText.color;
				var c26Alpha = Color26.a = c26;
				GameObject.Find("text2_for").guiText.color = Color26;
				var c27 = 1;
				Color Color27 = GameObject.Find("text3_for").guiText.color;
				var c27Alpha = Color27.a = c27;
				GameObject.Find("text3_for").guiText.color = Color27;
				GameObject.Find("star_gris_1").tag = "UnselectedGui";
				GameObject.Find("star_gris_2").tag = "UnselectedGui";
				GameObject.Find("star_gris_3").tag = "selectedGui";
				GameObject.Find("star_vert_1").tag = "UnselectedGui";
				GameObject.Find("star_vert_2").tag = "UnselectedGui";
				GameObject.Find("star_vert_3").tag = "selectedGui";
			}
			// Index 3 opens page 2 and reuses the slot-1 styling of index 0, but on the _2 objects
			// (1_2, buy_1_2, shop_item_bckg1_2_1 and so on); the shared labels and stars are the
			// same objects as on page 1.
			if ((selected == 3)) 
			{
				GameObject.Find("1_2").tag = "selectedGui";
				GameObject.Find("buy_1_2").tag = "selectedGui";
				GameObject.Find("buy_bckg1_2").tag = "selectedGui";
				GameObject.Find("shop_item_bckg1_2_1").tag = "selectedGui";
				GameObject.Find("shop_item_bckg2_2_1").tag = "selectedGui";
				var c28 = 1;
				Color Color28 = GameObject.Find("1_text").guiText.color;
				var c28Alpha = Color28.a = c28;
				GameObject.Find("1_text").guiText.color = Color28;
				GameObject.Find("2_2").tag = "UnselectedGui";
				GameObject.Find("buy_2_2").tag = "UnselectedGui";
				GameObject.Find("buy_bckg2_2").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_2_2").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_2_2").tag = "UnselectedGui";
				var c29 = 0.25f;
				Color Color29 = GameObject.Find("2_text").guiText.color;
				var c29Alpha = Color29.a = c29;
				GameObject.Find("2_text").guiText.color = Color29;
				GameObject.Find("3_2").tag = "UnselectedGui";
				GameObject.Find("buy_3_2").tag = "UnselectedGui";
				GameObject.Find("buy_bckg3_2").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_2_3").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_2_3").tag = "UnselectedGui";
				var c30 = 0.25f;
				Color Color30 = GameObject.Find("3_text").guiText.color;
				var c30Alpha = Color30.a = c30;
				GameObject.Find("3_text").guiText.color = Color30;
				var c31 = 1;
				Color Color31 = GameObject.Find("Prices_text1").guiText.color;
				var c31Alpha = Color31.a = c31;
				GameObject.Find("Prices_text1").guiText.color = Color31;
				var c32 = 0.25f;
				Color Color32 = GameObject.Find("Prices_text2").guiText.color;
				var c32Alpha = Color32.a = c32;
				GameObject.Find("Prices_text2").guiText.color = Color32;
				var c33 = 0.25f;
				Color Color33 = GameObject.Find("Prices_text3").guiText.color;
				var c33Alpha = Color33.a = c33;
				GameObject.Find("Prices_text3").guiText.color = Color33;
				var c34 = 1;
				Color Color34 = GameObject.Find("text1_for").guiText.color;
				var c34Alpha = Color34.a = c34;
				GameObject.Find("text1_for").guiText.color = Color34;
				var c35 = 0.25f;
				Color Color35 = GameObject.Find("text2_for").guiText.color;
				var c35Alpha = Color35.a = c35;
				GameObject.Find("text2_for").guiText.color = Color35;
				var c36 = 0.25f;
				Color Color36 = GameObject.Find("text3_for").guiText.color;
				var c36Alpha = Color36.a = c36;
				GameObject.Find("text3_for").guiText.color = Color36;
				GameObject.Find("star_gris_1").tag = "selectedGui";
				GameObject.Find("star_gris_2").tag = "UnselectedGui";
				GameObject.Find("star_gris_3").tag = "UnselectedGui";
				GameObject.Find("star_vert_1").tag = "selectedGui";
				GameObject.Find("star_vert_2").tag = "UnselectedGui";
				GameObject.Find("star_vert_3").tag = "UnselectedGui";
			}
			if ((selected == 4)) 
			{
				GameObject.Find("1_2").tag = "UnselectedGui";
				GameObject.Find("buy_1_2").tag = "UnselectedGui";
				GameObject.Find("buy_bckg1_2").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_2_1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_2_1").tag = "UnselectedGui";
				var c37 = 0.25f;
				Color Color37 = GameObject.Find("1_text").guiText.color;
				var c37Alpha = Color37.a = c37;
				GameObject.Find("1_text").guiText.color = Color37;
				GameObject.Find("2_2").tag = "selectedGui";
				GameObject.Find("buy_2_2").tag = "selectedGui";
				GameObject.Find("buy_bckg2_2").tag = "selectedGui";
				GameObject.Find("shop_item_bckg1_2_2").tag = "selectedGui";
				GameObject.Find("shop_item_bckg2_2_2").tag = "selectedGui";
				var c38 = 1;
				Color Color38 = GameObject.Find("2_text").guiText.color;
				var c38Alpha = Color38.a = c38;
				GameObject.Find("2_text").guiText.color = Color38;
				GameObject.Find("3_2").tag = "UnselectedGui";
				GameObject.Find("buy_3_2").tag = "UnselectedGui";
				GameObject.Find("buy_bckg3_2").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_2_3").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_2_3").tag = "UnselectedGui";
				var c39 = 0.25f;
				Color Color39 = GameObject.Find("3_text").guiText.color;
				var c39Alpha = Color39.a = c39;
				GameObject.Find("3_text").guiText.color = Color39;
				var c40 = 0.25f;
				Color Color40 = GameObject.Find("Prices_text1").guiText.color;
				var c40Alpha = Color40.a = c40;
				GameObject.Find("Prices_text1").guiText.color = Color40;
				var c41 = 1;
				Color Color41 = GameObject.Find("Prices_text2").guiText.color;
				var c41Alpha = Color41.a = c41;
				GameObject.Find("Prices_text2").guiText.color = Color41;
				var c42 = 0.25f;
				Color Color42 = GameObject.Find("Prices_text3").guiText.color;
				var c42Alpha = Color42.a = c42;
				GameObject.Find("Prices_text3").guiText.color = Color42;
				var c43 = 0.25f;
				Color Color43 = GameObject.Find("text1_for").guiText.color;
				var c43Alpha = Color43.a = c43;
				GameObject.Find("text1_for").guiText.color = Color43;
				var c44 = 1;
				Color Color44 = GameObject.Find("text2_for").guiText.color;
				var c44Alpha = Color44.a = c44;
				GameObject.Find("text2_for").guiText.color = Color44;
				var c45 = 0.25f;
				Color Color45 = GameObject.Find("text3_for").guiText.color;
				var c45Alpha = Color45.a = c45;
				GameObject.Find("text3_for").guiText.color = Color45;
				GameObject.Find("star_gris_1").tag = "UnselectedGui";
				GameObject.Find("star_gris_2").tag = "selectedGui";
				GameObject.Find("star_gris_3").tag = "UnselectedGui";
				GameObject.Find("star_vert_1").tag = "UnselectedGui";
				GameObject.Find("star_vert_2").tag = "selectedGui";
				GameObject.Find("star_vert_3").tag = "UnselectedGui";
			}
			if ((selected == 5)) 
			{
				GameObject.Find("1_2").tag = "UnselectedGui";
				GameObject.Find("buy_1_2").tag = "UnselectedGui";
				GameObject.Find("buy_bckg1_2").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_2_1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_2_1").tag = "UnselectedGui";
				var c46 = 0.25f;
				Color Color46 = GameObject.Find("1_text").guiText.color;
				var c46Alpha = Color46.a = c46;
				GameObject.Find("1_text").guiText.color = Color46;
				GameObject.Find("2_2").tag = "UnselectedGui";
				GameObject.Find("buy_2_2").tag = "UnselectedGui";
				GameObject.Find("buy_bckg2_2").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_2_2").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_2_2").tag = "UnselectedGui";
				var c47 = 0.25f;
				Color Color47 = GameObject.Find("2_text").guiText.color;
				var c47Alpha = Color47.a = c47;
				GameObject.Find("2_text").guiText.color = Color47;
				GameObject.Find("3_2").tag = "selectedGui";
				GameObject.Find("buy_3_2").tag = "selectedGui";
				GameObject.Find("buy_bckg3_2").tag = "selectedGui";
				GameObject.Find("shop_item_bckg1_2_3").tag = "selectedGui";
				GameObject.Find("shop_item_bckg2_2_3").tag = "selectedGui";
				var c48 = 1;
				Color Color48 = GameObject.Find("3_text").guiText.color;
				var c48Alpha = Color48.a = c48;
				GameObject.Find("3_text").guiText.color = Color48;
				var c49 = 0.25f;
				Color Color49 = GameObject.Find("Prices_text1").guiText.color;
				var c49Alpha = Color49.a = c49;
				GameObject.Find("Prices_text1").guiText.color = Color49;
				var c50 = 0.25f;
				Color Color50 = GameObject.Find("Prices_text2").guiText.color;
				var c50Alpha = Color50.a = c50;
				GameObject.Find("Prices_text2").guiText.color = Color50;
				var c51 = 1;
				Color Color51 = GameObject.Find("Prices_text3").guiText.color;
				var c51Alpha = Color51.a = c51;
				GameObject.Find("Prices_text3").guiText.color = Color51;
				var c52 = 0.25f;
				Color Color52 = GameObject.Find("text1_for").guiText.color;
				var c52Alpha = Color52.a = c52;
				GameObject.Find("text1_for").guiText.color = Color52;
				var c53 = 0.25f;
				Color Color53 = GameObject.Find("text2_for").guiText.color;
				var c53Alpha = Color53.a = c53;
				GameObject.Find("text2_for").guiText.color = Color53;
				var c54 = 1;
				Color Color54 = GameObject.Find("text3_for").guiText.color;
				var c54Alpha = Color54.a = c54;
				GameObject.Find("text3_for").guiText.color = Color54;
				GameObject.Find("star_gris_1").tag = "UnselectedGui";
				GameObject.Find("star_gris_2").tag = "UnselectedGui";
				GameObject.Find("star_gris_3").tag = "selectedGui";
				GameObject.Find("star_vert_1").tag = "UnselectedGui";
				GameObject.Find("star_vert_2").tag = "UnselectedGui";
				GameObject.Find("star_vert_3").tag = "selectedGui";
			}
			// Index 6 applies the slot-1 styling to the page 3 objects, whose names end in _3 or
			// contain _3_.
			if ((selected == 6)) 
			{
				GameObject.Find("1_3").tag = "selectedGui";
				GameObject.Find("buy_1_3").tag = "selectedGui";
				GameObject.Find("buy_bckg1_3").tag = "selectedGui";
				GameObject.Find("shop_item_bckg1_3_1").tag = "selectedGui";
				GameObject.Find("shop_item_bckg2_3_1").tag = "selectedGui";
				var c55 = 1;
				Color Color55 = GameObject.Find("1_text").guiText.color;
				var c55Alpha = Color55.a = c55;
				GameObject.Find("1_text").guiText.color = Color55;
				GameObject.Find("2_3").tag = "UnselectedGui";
				GameObject.Find("buy_2_3").tag = "UnselectedGui";
				GameObject.Find("buy_bckg2_3").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_3_2").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_3_2").tag = "UnselectedGui";
				var c56 = 0.25f;
				Color Color56 = GameObject.Find("2_text").guiText.color;
				var c56Alpha = Color56.a = c56;
				GameObject.Find("2_text").guiText.color = Color56;
				GameObject.Find("3_3").tag = "UnselectedGui";
				GameObject.Find("buy_3_3").tag = "UnselectedGui";
				GameObject.Find("buy_bckg3_3").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_3_3").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_3_3").tag = "UnselectedGui";
				var c57 = 0.25f;
				Color Color57 = GameObject.Find("3_text").guiText.color;
				var c57Alpha = Color57.a = c57;
				GameObject.Find("3_text").guiText.color = Color57;
				var c58 = 1;
				Color Color58 = GameObject.Find("Prices_text1").guiText.color;
				var c58Alpha = Color58.a = c58;
				GameObject.Find("Prices_text1").guiText.color = Color58;
				var c59 = 0.25f;
				Color Color59 = GameObject.Find("Prices_text2").guiText.color;
				var c59Alpha = Color59.a = c59;
				GameObject.Find("Prices_text2").guiText.color = Color59;
				var c60 = 0.25f;
				Color Color60 = GameObject.Find("Prices_text3").guiText.color;
				var c60Alpha = Color60.a = c60;
				GameObject.Find("Prices_text3").guiText.color = Color60;
				var c61 = 1;
				Color Color61 = GameObject.Find("text1_for").guiText.color;
				var c61Alpha = Color61.a = c61;
				GameObject.Find("text1_for").guiText.color = Color61;
				var c62 = 0.25f;
				Color Color62 = GameObject.Find("text2_for").guiText.color;
				var c62Alpha = Color62.a = c62;
				GameObject.Find("text2_for").guiText.color = Color62;
				var c63 = 0.25f;
				Color Color63 = GameObject.Find("text3_for").guiText.color;
				var c63Alpha = Color63.a = c63;
				GameObject.Find("text3_for").guiText.color = Color63;
				GameObject.Find("star_gris_1").tag = "selectedGui";
				GameObject.Find("star_gris_2").tag = "UnselectedGui";
				GameObject.Find("star_gris_3").tag = "UnselectedGui";
				GameObject.Find("star_vert_1").tag = "selectedGui";
				GameObject.Find("star_vert_2").tag = "UnselectedGui";
				GameObject.Find("star_vert_3").tag = "UnselectedGui";
			}
			if ((selected == 7)) 
			{
				GameObject.Find("1_3").tag = "UnselectedGui";
				GameObject.Find("buy_1_3").tag = "UnselectedGui";
				GameObject.Find("buy_bckg1_3").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_3_1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_3_1").tag = "UnselectedGui";
				var c64 = 0.25f;
				Color Color64 = GameObject.Find("1_text").guiText.color;
				var c64Alpha = Color64.a = c64;
				GameObject.Find("1_text").guiText.color = Color64;
				GameObject.Find("2_3").tag = "selectedGui";
				GameObject.Find("buy_2_3").tag = "selectedGui";
				GameObject.Find("buy_bckg2_3").tag = "selectedGui";
				GameObject.Find("shop_item_bckg1_3_2").tag = "selectedGui";
				GameObject.Find("shop_item_bckg2_3_2").tag = "selectedGui";
				var c65 = 1;
				Color Color65 = GameObject.Find("2_text").guiText.color;
				var c65Alpha = Color65.a = c65;
				GameObject.Find("2_text").guiText.color = Color65;
				GameObject.Find("3_3").tag = "UnselectedGui";
				GameObject.Find("buy_3_3").tag = "UnselectedGui";
				GameObject.Find("buy_bckg3_3").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_3_3").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_3_3").tag = "UnselectedGui";
				var c66 = 0.25f;
				Color Color66 = GameObject.Find("3_text").guiText.color;
				var c66Alpha = Color66.a = c66;
				GameObject.Find("3_text").guiText.color = Color66;
				var c67 = 0.25f;
				Color Color67 = GameObject.Find("Prices_text1").guiText.color;
				var c67Alpha = Color67.a = c67;
				GameObject.Find("Prices_text1").guiText.color = Color67;
				var c68 = 1;
				Color Color68 = GameObject.Find("Prices_text2").guiText.color;
				var c68Alpha = Color68.a = c68;
				GameObject.Find("Prices_text2").guiText.color = Color68;
				var c69 = 0.25f;
				Color Color69 = GameObject.Find("Prices_text3").guiText.color;
				var c69Alpha = Color69.a = c69;
				GameObject.Find("Prices_text3").guiText.color = Color69;
				var c70 = 0.25f;
				Color Color70 = GameObject.Find("text1_for").guiText.color;
				var c70Alpha = Color70.a = c70;
				GameObject.Find("text1_for").guiText.color = Color70;
				var c71 = 1;
				Color Color71 = GameObject.Find("text2_for").guiText.color;
				var c71Alpha = Color71.a = c71;
				GameObject.Find("text2_for").guiText.color = Color71;
				var c72 = 0.25f;
				Color Color72 = GameObject.Find("text3_for").guiText.color;
				var c72Alpha = Color72.a = c72;
				GameObject.Find("text3_for").guiText.color = Color72;
				GameObject.Find("star_gris_1").tag = "UnselectedGui";
				GameObject.Find("star_gris_2").tag = "selectedGui";
				GameObject.Find("star_gris_3").tag = "UnselectedGui";
				GameObject.Find("star_vert_1").tag = "UnselectedGui";
				GameObject.Find("star_vert_2").tag = "selectedGui";
				GameObject.Find("star_vert_3").tag = "UnselectedGui";
			}
			if ((selected == 8)) 
			{
				GameObject.Find("1_3").tag = "UnselectedGui";
				GameObject.Find("buy_1_3").tag = "UnselectedGui";
				GameObject.Find("buy_bckg1_3").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_3_1").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_3_1").tag = "UnselectedGui";
				var c73 = 0.25f;
				Color Color73 = GameObject.Find("1_text").guiText.color;
				var c73Alpha = Color73.a = c73;
				GameObject.Find("1_text").guiText.color = Color73;
				GameObject.Find("2_3").tag = "UnselectedGui";
				GameObject.Find("buy_2_3").tag = "UnselectedGui";
				GameObject.Find("buy_bckg2_3").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg1_3_2").tag = "UnselectedGui";
				GameObject.Find("shop_item_bckg2_3_2").tag = "UnselectedGui";
				var c74 = 0.25f;
				Color Color74 = GameObject.Find("2_text").guiText.color;
				var c74Alpha = Color74.a = c74;
				GameObject.Find("2_text").guiText.color = Color74;
				GameObject.Find("3_3").tag = "selectedGui";
				GameObject.Find("buy_3_3").tag = "selectedGui";
				GameObject.Find("buy_bckg3_3").tag = "selectedGui";
				GameObject.Find("shop_item_bckg1_3_3").tag = "selectedGui";
				GameObject.Find("shop_item_bckg2_3_3").tag = "selectedGui";
				var c75 = 1;
				Color Color75 = GameObject.Find("3_text").guiText.color;
				var c75Alpha = Color75.a = c75;
				GameObject.Find("3_text").guiText.color = Color75;
				var c76 = 0.25f;
				Color Color76 = GameObject.Find("Prices_text1").guiText.color;
				var c76Alpha = Color76.a = c76;
				GameObject.Find("Prices_text1").guiText.color = Color76;
				var c77 = 0.25f;
				Color Color77 = GameObject.Find("Prices_text2").guiText.color;
				var c77Alpha = Color77.a = c77;
				GameObject.Find("Prices_text2").guiText.color = Color77;
				var c78 = 1;
				Color Color78 = GameObject.Find("Prices_text3").guiText.color;
				var c78Alpha = Color78.a = c78;
				GameObject.Find("Prices_text3").guiText.color = Color78;
				var c79 = 0.25f;
				Color Color79 = GameObject.Find("text1_for").guiText.color;
				var c79Alpha = Color79.a = c79;
				GameObject.Find("text1_for").guiText.color = Color79;
				var c80 = 0.25f;
				Color Color80 = GameObject.Find("text2_for").guiText.color;
				var c80Alpha = Color80.a = c80;
				GameObject.Find("text2_for").guiText.color = Color80;
				var c81 = 1;
				Color Color81 = GameObject.Find("text3_for").guiText.color;
				var c81Alpha = Color81.a = c81;
				GameObject.Find("text3_for").guiText.color = Color81;
				GameObject.Find("star_gris_1").tag = "UnselectedGui";
				GameObject.Find("star_gris_2").tag = "UnselectedGui";
				GameObject.Find("star_gris_3").tag = "selectedGui";
				GameObject.Find("star_vert_1").tag = "UnselectedGui";
				GameObject.Find("star_vert_2").tag = "UnselectedGui";
				GameObject.Find("star_vert_3").tag = "selectedGui";
			}
			// Page 4 holds one item, so only slot-1 objects are tagged and brightened. The second
			// and third slot texts, prices, labels and stars are not touched here and keep the
			// alpha and tag set by whichever block ran last.
			if ((selected == 9)) 
			{
				GameObject.Find("1_4").tag = "selectedGui";
				GameObject.Find("buy_1_4").tag = "selectedGui";
				GameObject.Find("buy_bckg1_4").tag = "selectedGui";
				GameObject.Find("shop_item_bckg1_4").tag = "selectedGui";
				GameObject.Find("shop_item_bckg2_4").tag = "selectedGui";
				var c82 = 1;
				Color Color82 = GameObject.Find("1_text").guiText.color;
				var c82Alpha = Color82.a = c82;
				GameObject.Find("1_text").guiText.color = Color82;
				var c83 = 1;
				Color Color83 = GameObject.Find("Prices_text1").guiText.color;
				var c83Alpha = Color83.a = c83;
				GameObject.Find("Prices_text1").guiText.color = Color83;
				var c84 = 1;
				Color Color84 = GameObject.Find("text1_for").guiText.color;
				var c84Alpha = Color84.a = c84;
				GameObject.Find("text1_for").guiText.color = Color84;
				GameObject.Find("star_gris_1").tag = "selectedGui";
				GameObject.Find("star_vert_1").tag = "selectedGui";
			}
			// Texture fading is driven entirely by tag: every object in the scene tagged
			// UnselectedGui or selectedGui is processed, not just those retagged this frame, so a
			// tagged object from another page is faded too.
			int i = 0;
			// FindGameObjectsWithTag returns an empty array when no object carries the tag, in
			// which case the loop body never runs.
			GameObject[] unselectedObjects = GameObject.FindGameObjectsWithTag("UnselectedGui");
			for (int count = unselectedObjects.Length; i < count; i++)
			{
				// The same read-modify-write as for the texts, because guiTexture.color also
				// returns a struct copy; each tagged object must have a GUITexture or this access
				// throws.
				Color color = unselectedObjects[i].guiTexture.color;
				color.a = 0.25f;
				unselectedObjects[i].guiTexture.color = color;
			}
			int j = 0;
			// Runs after the unselected pass; an object holds only one tag at a time, so the two
			// passes never touch the same object within a frame.
			GameObject[] selectedObjects = GameObject.FindGameObjectsWithTag("selectedGui");
			for (int count = selectedObjects.Length; j < count; j++)
			{
				Color color = selectedObjects[j].guiTexture.color;
				// Highlighted textures use 0.5 alpha, which is lower than the 1.0 used for
				// highlighted texts; dimmed textures and dimmed texts share 0.25.
				color.a = 0.5f;
				selectedObjects[j].guiTexture.color = color;
			}
			// Publishes the page of the current item in the static GMS_store.page, which is the
			// same mapping as selected / 3 + 1: indices 0-2 give 1, 3-5 give 2, 6-8 give 3.
			if ((selected == 0 || selected == 1 || selected == 2))
			{
				GMS_store.page = 1;
			}
			if ((selected == 3 || selected == 4 || selected == 5))
			{
				GMS_store.page = 2;
			}
			if ((selected == 6 || selected == 7 || selected == 8))
			{
				GMS_store.page = 3;
			}
			// Index 9 is the only item on page 4. Outside 0..9 none of these four checks matches
			// and the page keeps its last value, which the clamp above prevents while the flag is
			// set.
			if ((selected == 9))
			{
				GMS_store.page = 4;
			}
		}
		// A buys the highlighted item by calling the matching purchase component; each index maps
		// to exactly one Buy method and at most one matches, so one press triggers at most one
		// purchase call.
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonA))
		{
			// The ten checks follow the index order 0..9, each calling the component whose field
			// number is one higher; an index outside 0..9 matches none and A does nothing.
			if ((selected == 0))
			{
				inapp1Ref.Buy1();
			}
			if ((selected == 1))
			{
				inapp2Ref.Buy2();
			}
			if ((selected == 2))
			{
				inapp3Ref.Buy3();
			}
			if ((selected == 3))
			{
				inapp4Ref.Buy4();
			}
			if ((selected == 4))
			{
				inapp5Ref.Buy5();
			}
			if ((selected == 5))
			{
				inapp6Ref.Buy6();
			}
			if ((selected == 6))
			{
				inapp7Ref.Buy7();
			}
			if ((selected == 7))
			{
				inapp8Ref.Buy8();
			}
			if ((selected == 8))
			{
				inapp9Ref.Buy9();
			}
			if ((selected == 9))
			{
				inapp10Ref.Buy10();
			}
		}
		// B and L1, below, both call Back on the back arrow; if both register as pressed on one
		// frame, Back is called twice.
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonB))
		{
			backRef.Back();
		}
		// D-pad navigation is offered only when the controller reports itself as a Moga Pro; other
		// controllers navigate only with the left stick.
		bool isMogaPro = MogaController.isControllerMogaPro();
		if (isMogaPro)
		{
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadUp))
			{
				// Up moves to the previous index and Down to the next. Each detected key-down
				// moves one step with no timer, unlike the stick, and the range is enforced only
				// by the clamp at the start of the next frame.
				selected--;
				Debug.Log("DPadUp");
			}
			if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadDown))
			{
				selected++;
				Debug.Log("DPadDown");
			}
		}
		if (Moga_Input.GetKeyDown(MogaController.p1ButtonL1))
		{
			backRef.Back();
			Debug.Log("L1");
		}
		//L-JOYSTICK VERTICAL NAVIGATION
		if (!(Moga_Input.GetAxis(MogaController.p1AxisVertical) >= -0.5) && OnlyOnce == false)
		{
			// Stick below -0.5 moves to the previous index. The negated comparison is also true
			// for a NaN axis value, and the 0.5 dead zone means small drift does nothing. With
			// OnlyOnce false, one step is taken and the quarter-second hold begins; for example a
			// stick held at -0.8 for one second steps back about four times, ending at 0 if it
			// started at 2.
			selected--;
			OnlyOnce = true;
			StartCoroutine(OneTime());
		}
		else if (!(Moga_Input.GetAxis(MogaController.p1AxisVertical) <= 0.5) && OnlyOnce == false)
		{
			// Stick above 0.5 moves to the next index under the same quarter-second debounce;
			// being an else branch, at most one stick step is taken per frame.
			selected++;
			OnlyOnce = true;
			StartCoroutine(OneTime());
		}
	}
	
	public virtual void  Main(){}
}
