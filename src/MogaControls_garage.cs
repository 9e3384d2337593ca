/*
 * Drives the garage menu with a Moga controller. Each frame, while MogaControls.IsMogaControls is
 * set, it keeps a static index from 0 to 7 that names one of eight menu objects, retags those
 * objects so the chosen one is "selectedGui", and sets texture alpha by tag. Button A runs the
 * chosen object's action through references found in Awake, and the D-pad and analog stick move
 * the index over a three-row grid. Most input is gated by Welcome_script.welcome and skippy: with
 * skippy at 0, A, B and Start advance the welcome screen instead, and moves and actions need
 * skippy at 1. The OneTime coroutine and the OnlyOnce flag limit stick moves to about one per
 * quarter second.
 */
using System;
using System.Collections;

[Serializable]
public class MogaControls_garage : UnityEngine.MonoBehaviour
{
    private Moga_Input Input;
    /// <summary>
    /// Supplies the button and axis codes passed to Moga_Input, plus the isControllerMogaPro check
    /// used in Update.
    /// </summary>
    private Moga_ControllerManager MogaController;
    /// <summary>
    /// These references are found once in Awake by scene object name, and Update reaches each of
    /// them through a single method call.
    /// </summary>
    private Welcome_script welcomeRef;
    private ralbetro_change_cars carsRef;
    private options optionRef;
    private shop shopRef;
    private start_garage startRef;
    private upgrade_scene upgradeRef;
    private v likeRef;
    private Leaderboards LeaderRef;
    private ralbetro_inapp_store inappRef;
    /// <summary>
    /// Index of the highlighted entry, matching the tag blocks in Update: 0 race, 1 shop, 2
    /// upgrade, 3 options, 4 in-app store, 5 next arrow, 6 like button, 7 leaderboards. Because it
    /// is static, it keeps its value across instances, so a new garage component starts on the last
    /// entry chosen.
    /// </summary>
    [NonSerialized]
    private static int selected = 0;
    [NonSerialized]
    private static int selected2 = 0;
    /// <summary>
    /// True while stick moves are blocked. The stick branches in Update set it, and OneTime clears
    /// it after 0.25 seconds.
    /// </summary>
    private bool OnlyOnce;

    /// <summary>
    /// Looks up ten scene objects by exact name. GameObject.Find returns null for a missing or
    /// inactive object, and calling GetComponent on that null throws, so every named object must
    /// exist and be active when this runs.
    /// </summary>
    public virtual void Awake()
    {
        MogaController = (Moga_ControllerManager)UnityEngine.GameObject.Find("MogaControllerManager").GetComponent(typeof(Moga_ControllerManager));
        welcomeRef = (Welcome_script)UnityEngine.GameObject.Find("lock_rouge2").GetComponent(typeof(Welcome_script));
        carsRef = (ralbetro_change_cars)UnityEngine.GameObject.Find("next_arrow_touchzone").GetComponent(typeof(ralbetro_change_cars));
        optionRef = (options)UnityEngine.GameObject.Find("options").GetComponent(typeof(options));
        shopRef = (shop)UnityEngine.GameObject.Find("shop_garage").GetComponent(typeof(shop));
        startRef = (start_garage)UnityEngine.GameObject.Find("start_garage").GetComponent(typeof(start_garage));
        upgradeRef = (upgrade_scene)UnityEngine.GameObject.Find("upgrade").GetComponent(typeof(upgrade_scene));
        likeRef = (v)UnityEngine.GameObject.Find("LikeButton").GetComponent(typeof(v));
        LeaderRef = (Leaderboards)UnityEngine.GameObject.Find("leaderboards").GetComponent(typeof(Leaderboards));
        inappRef = (ralbetro_inapp_store)UnityEngine.GameObject.Find("inapp_store").GetComponent(typeof(ralbetro_inapp_store));
    }

    public virtual void Start()
    {
        // Start runs after the scene's Awake calls, then registers the controller through the
        // static Moga_Input method.
        Input = (Moga_Input)gameObject.GetComponent(typeof(Moga_Input));
        Moga_Input.RegisterMogaController();
    }

    /// <summary>
    /// Holds OnlyOnce true for 0.25 seconds of scaled game time, then clears it so the next stick
    /// push past 0.5 is accepted. A stick held past the threshold therefore repeats its move
    /// roughly four times a second.
    /// </summary>
    public virtual IEnumerator OneTime()
    {
        OnlyOnce = true;
        yield return new UnityEngine.WaitForSeconds(0.25f);
        OnlyOnce = false;
    }

    public virtual void Update()
    {
        if (MogaControls.IsMogaControls)
        {
            // Clamps the index to 0..7 before it is used, so 8 becomes 7 and -1 becomes 0.
            if (selected >= 7) selected = 7;
            if (selected <= 0) selected = 0;

            // Exactly one of the eight blocks below runs. It tags its object selectedGui and the
            // other seven UnselectedGui. Tags are rewritten every frame, so the highlight follows
            // any change the previous frame's input made to selected.
            if (selected == 0)
            {
                UnityEngine.GameObject.Find("race_garage").tag = "selectedGui";
                UnityEngine.GameObject.Find("shop_garage_texture").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("upgrade_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("options_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("inapp_store").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("next_arrow").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("LikeButton").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("leaderboards").tag = "UnselectedGui";
            }

            if (selected == 1)
            {
                UnityEngine.GameObject.Find("race_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("shop_garage_texture").tag = "selectedGui";
                UnityEngine.GameObject.Find("upgrade_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("options_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("inapp_store").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("next_arrow").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("LikeButton").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("leaderboards").tag = "UnselectedGui";
            }

            if (selected == 2)
            {
                UnityEngine.GameObject.Find("race_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("shop_garage_texture").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("upgrade_garage").tag = "selectedGui";
                UnityEngine.GameObject.Find("options_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("inapp_store").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("next_arrow").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("LikeButton").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("leaderboards").tag = "UnselectedGui";
            }

            if (selected == 3)
            {
                UnityEngine.GameObject.Find("race_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("shop_garage_texture").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("upgrade_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("options_garage").tag = "selectedGui";
                UnityEngine.GameObject.Find("inapp_store").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("next_arrow").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("LikeButton").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("leaderboards").tag = "UnselectedGui";
            }

            if (selected == 4)
            {
                UnityEngine.GameObject.Find("race_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("shop_garage_texture").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("upgrade_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("options_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("inapp_store").tag = "selectedGui";
                UnityEngine.GameObject.Find("next_arrow").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("LikeButton").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("leaderboards").tag = "UnselectedGui";
            }

            if (selected == 5)
            {
                UnityEngine.GameObject.Find("race_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("shop_garage_texture").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("upgrade_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("options_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("inapp_store").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("next_arrow").tag = "selectedGui";
                UnityEngine.GameObject.Find("LikeButton").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("leaderboards").tag = "UnselectedGui";
            }

            if (selected == 6)
            {
                UnityEngine.GameObject.Find("race_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("shop_garage_texture").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("upgrade_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("options_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("inapp_store").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("next_arrow").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("LikeButton").tag = "selectedGui";
                UnityEngine.GameObject.Find("leaderboards").tag = "UnselectedGui";
            }

            if (selected == 7)
            {
                UnityEngine.GameObject.Find("race_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("shop_garage_texture").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("upgrade_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("options_garage").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("inapp_store").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("next_arrow").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("LikeButton").tag = "UnselectedGui";
                UnityEngine.GameObject.Find("leaderboards").tag = "selectedGui";
            }

            // Applies the highlight. Every scene object tagged UnselectedGui gets alpha 0.25 and
            // every one tagged selectedGui gets 0.5, including objects beyond the eight named
            // above. Each of them needs a guiTexture for the color access.
            int i = 0;
            UnityEngine.GameObject[] unselectedObjects = UnityEngine.GameObject.FindGameObjectsWithTag("UnselectedGui");

            for (int j = unselectedObjects.Length; i < j; i++)
            {
                var color = unselectedObjects[i].guiTexture.color;
                color.a = 0.25f;
                unselectedObjects[i].guiTexture.color = color;
            }

            int k = 0;
            UnityEngine.GameObject[] selectedObjects = UnityEngine.GameObject.FindGameObjectsWithTag("selectedGui");

            for (int l = selectedObjects.Length; k < l; k++)
            {
                var color = selectedObjects[k].guiTexture.color;
                color.a = 0.5f;
                selectedObjects[k].guiTexture.color = color;
            }

            // When welcome is set and skippy is 0, A advances the welcome screen. When skippy is
            // 1, A runs the chosen entry's action and returns, so no other input is read this
            // frame. Example: selected 2 calls upgradeRef.Upgrade().
            if (Moga_Input.GetKeyDown(MogaController.p1ButtonA))
            {
                if (Welcome_script.welcome && Welcome_script.skippy == 0) { welcomeRef.Welcome2(); return; }
                else if (Welcome_script.welcome && Welcome_script.skippy == 1)
                {
                    if (selected == 0) { startRef.StartRace(); return; }
                    if (selected == 1) { shopRef.Shop(); return; }
                    if (selected == 2) { upgradeRef.Upgrade(); return; }
                    if (selected == 3) { optionRef.Options(); return; }
                    if (selected == 4) { inappRef.Inapp(); return; }
                    if (selected == 5) { carsRef.ChangeCars(); return; }
                    if (selected == 6) { likeRef.LikeButton(); return; }
                    if (selected == 7) { LeaderRef.LeaderBoards(); return; }
                }
                // Reached only when neither welcome branch returned, for example when
                // Welcome_script.welcome is false.
                UnityEngine.Debug.Log("A");
            }
            // B and Start share A's welcome-screen step but otherwise only log.
            if (Moga_Input.GetKeyDown(MogaController.p1ButtonB))
            {
                if (Welcome_script.welcome && Welcome_script.skippy == 0) { welcomeRef.Welcome2(); return; }
                UnityEngine.Debug.Log("B");
            }
            if (Moga_Input.GetKeyDown(MogaController.p1ButtonX)) UnityEngine.Debug.Log("X");
            if (Moga_Input.GetKeyDown(MogaController.p1ButtonY)) UnityEngine.Debug.Log("Y");
            if (Moga_Input.GetKeyDown(MogaController.p1ButtonL1)) UnityEngine.Debug.Log("L1");
            if (Moga_Input.GetKeyDown(MogaController.p1ButtonL2)) UnityEngine.Debug.Log("L2");

            // R1 is a shortcut for index 5's action: it changes cars without moving the highlight.
            // It does not return, so later input is still read this frame.
            if (Moga_Input.GetKeyDown(MogaController.p1ButtonR1) && Welcome_script.welcome && Welcome_script.skippy == 1)
            {
                carsRef.ChangeCars();
                UnityEngine.Debug.Log("R1");
            }

            if (Moga_Input.GetKeyDown(MogaController.p1ButtonR2)) UnityEngine.Debug.Log("R2");
            if (Moga_Input.GetKeyDown(MogaController.p1ButtonSelect)) UnityEngine.Debug.Log("Select");

            if (Moga_Input.GetKeyDown(MogaController.p1ButtonStart))
            {
                if (Welcome_script.welcome && Welcome_script.skippy == 0) { welcomeRef.Welcome2(); return; }
                UnityEngine.Debug.Log("Start");
            }

            // D-pad input is read only when the controller reports itself as a Moga Pro, while the
            // stick branches below run for any controller.
            bool isMogaPro = MogaController.isControllerMogaPro();
            if (isMogaPro)
            {
                // Moves treat the indices as three rows: 0-3 at the bottom, 4-5 in the middle and
                // 6-7 at the top. Up maps 0 and 1 to 4, 2 and 3 to 5, 4 to 6 and 5 to 7, and from
                // 6 or 7 it only logs. Each move returns, so the stick check cannot move the index
                // a second time in the same frame.
                if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadUp) && Welcome_script.welcome && Welcome_script.skippy == 1)
                {
                    if (selected == 0 || selected == 1) { selected = 4; return; }
                    if (selected == 4) { selected = 6; return; }
                    if (selected == 2 || selected == 3) { selected = 5; return; }
                    if (selected == 5) { selected = 7; return; }
                    UnityEngine.Debug.Log("DPadUp");
                }
                // Down reverses the up map, except that 4 goes to 0 and 5 goes to 3. Pressing up
                // then down from 1 therefore lands on 0, and from 2 lands on 3.
                if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadDown) && Welcome_script.welcome && Welcome_script.skippy == 1)
                {
                    if (selected == 6) { selected = 4; return; }
                    if (selected == 7) { selected = 5; return; }
                    if (selected == 4) { selected = 0; return; }
                    if (selected == 5) { selected = 3; return; }
                    UnityEngine.Debug.Log("DPadDown");
                }
                // Right steps within a row and stops at each row's last entry, so 3, 5 and 7 only
                // log.
                if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadRight) && Welcome_script.welcome && Welcome_script.skippy == 1)
                {
                    if (selected == 0 || selected == 1 || selected == 2) { selected++; return; }
                    if (selected == 4) { selected++; return; }
                    if (selected == 6) { selected++; return; }
                    UnityEngine.Debug.Log("DPadRight");
                }
                // Left mirrors right and stops at each row's first entry, so 0, 4 and 6 only log.
                if (Moga_Input.GetKeyDown(MogaController.p1ButtonDPadLeft) && Welcome_script.welcome && Welcome_script.skippy == 1)
                {
                    if (selected == 1 || selected == 2 || selected == 3) { selected--; return; }
                    if (selected == 5) { selected--; return; }
                    if (selected == 7) { selected--; return; }
                    UnityEngine.Debug.Log("DPadLeft");
                }
            }
            // The stick branches form one else-if chain, so at most one direction is taken per
            // frame. Horizontal is checked before vertical, and a move needs more than 0.5
            // deflection while OnlyOnce is false. Example: axis -0.8 with selected 2 sets selected
            // to 1 and blocks further stick moves for 0.25 seconds.
            if (Moga_Input.GetAxis(MogaController.p1AxisHorizontal) < -0.5f && !OnlyOnce)
            {
                OnlyOnce = true;
                StartCoroutine(OneTime());
                // The else chain here binds to the inner if. DPadLeft is logged only when the
                // welcome test passes and no left move exists, as from 0, 4 or 6. When the welcome
                // test fails, the only effect is the started timer.
                if (Welcome_script.welcome && Welcome_script.skippy == 1) if (selected == 1 || selected == 2 || selected == 3) selected--; else if (selected == 5) selected--; else if (selected == 7) selected--; else UnityEngine.Debug.Log("DPadLeft");
            }
            else if (Moga_Input.GetAxis(MogaController.p1AxisHorizontal) > 0.5f && !OnlyOnce)
            {
                OnlyOnce = true;
                StartCoroutine(OneTime());
                if (Welcome_script.welcome && Welcome_script.skippy == 1) if (selected == 0 || selected == 1 || selected == 2) selected++; else if (selected == 4) selected++; else if (selected == 6) selected++; else UnityEngine.Debug.Log("DPadRight");
            }
            else if (Moga_Input.GetAxis(MogaController.p1AxisVertical) < -0.5f && !OnlyOnce)
            {
                OnlyOnce = true;
                StartCoroutine(OneTime());
                // A negative vertical axis is handled as up, using the same index map as the D-pad
                // up branch.
                if (Welcome_script.welcome && Welcome_script.skippy == 1) if (selected == 0 || selected == 1) selected = 4; else if (selected == 4) selected = 6; else if (selected == 2 || selected == 3) selected = 5; else if (selected == 5) selected = 7; else UnityEngine.Debug.Log("DPadUp");
            }
            else if (Moga_Input.GetAxis(MogaController.p1AxisVertical) > 0.5f && !OnlyOnce)
            {
                OnlyOnce = true;
                StartCoroutine(OneTime());
                // A positive vertical axis is handled as down with the D-pad down map. The returns
                // here end Update, which has no further steps after this chain.
                if (Welcome_script.welcome && Welcome_script.skippy == 1)
                {
                    if (selected == 6) { selected = 4; return; }
                    if (selected == 7) { selected = 5; return; }
                    if (selected == 4) { selected = 0; return; }
                    if (selected == 5) { selected = 3; return; }
                    UnityEngine.Debug.Log("DPadDown");
                }
            }
        }
    }

    public virtual void Main()
    {
    }
}
