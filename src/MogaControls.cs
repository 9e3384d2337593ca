/*
 * Drives a two-entry main menu from a MOGA controller, where a selected index of 0 means the start
 * entry and 1 means more games. Awake looks up the controller manager and the two menu scripts by
 * object name, and Start registers the controller and keeps the screen from sleeping. Each frame,
 * the stick or D-pad moves the selection and A or Start runs the selected entry. R1 starts the
 * game whatever is selected, and when the static flag is set the two entries are retagged and
 * dimmed to show the selection.
 */
using UnityEngine;
[System.Serializable]
public class MogaControls : MonoBehaviour
{
    private Moga_Input Input;
    private Moga_ControllerManager MogaController;
    [System.NonSerialized]
    public static bool IsMogaControls = false;
    private start_game StartGameRef;
    private more_games moreGamesRef;
    /// <summary>
    /// Selection index: 0 for start, 1 for more games; the code here assigns only those two values.
    /// </summary>
    private int selected = 0;
    public virtual void Awake()
    {
        // GameObject.Find returns null when no active object has the given name, so each of these
        // lookups throws if the scene lacks that object.
        MogaController = (Moga_ControllerManager)GameObject.Find("MogaControllerManager").GetComponent(typeof(Moga_ControllerManager));
        StartGameRef = (start_game)GameObject.Find("start_game").GetComponent(typeof(start_game));
        moreGamesRef = (more_games)GameObject.Find("more_games").GetComponent(typeof(more_games));
    }

    public virtual void Start()
    {
        Input = (Moga_Input)this.gameObject.GetComponent(typeof(Moga_Input));
        Moga_Input.RegisterMogaController();
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }
    
    public virtual void Update()
    {
        // Highlighting runs only when some other code sets the static flag to true.
        if(IsMogaControls)
        {
            if(selected == 0)
            {
                GameObject.Find("more_games").tag = "UnselectedGui";
                GameObject.Find("start").tag = "selectedGui";
            }
            if(selected == 1)
            {
                GameObject.Find("start").tag = "UnselectedGui";
                GameObject.Find("more_games").tag = "selectedGui";
            }
            // Unselected-tagged objects drop to alpha 0.25 and selected ones to 0.5; this applies
            // to every object in the scene carrying either tag, not only the two menu entries.
            int i = 0;
            for(GameObject[] unselectedObjects = GameObject.FindGameObjectsWithTag("UnselectedGui"); i < unselectedObjects.Length; i++)
            {
                Color color;
                // Color is a struct, so it is copied out, changed and written back, because
                // assigning color.a straight through the property would not compile.
                color = unselectedObjects[i].guiTexture.color;
                color.a = 0.25f;
                unselectedObjects[i].guiTexture.color = color;
            }
            GameObject[] selectedObjects = GameObject.FindGameObjectsWithTag("selectedGui");
            for(i = 0; i < selectedObjects.Length; i++)
            {
                Color color;
                color = selectedObjects[i].guiTexture.color;
                color.a = 0.5f;
                selectedObjects[i].guiTexture.color = color;
            }
        }
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonA))
        {
            if(selected == 0)
            {
            StartGameRef.StartGame(); Debug.Log("Start");
            }
            if(selected == 1)
            {
            moreGamesRef.moreGames(); Debug.Log("More games");
            }
             Debug.Log("A");
        }
        // Button Start
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonStart))
        {
            if(selected == 0)
            {
            StartGameRef.StartGame(); Debug.Log("Start");
            }
            if(selected == 1)
            {
            moreGamesRef.moreGames(); Debug.Log("More games");
            }
        }
        bool isMogaPro = MogaController.isControllerMogaPro();
        if(isMogaPro)
        {
            // If controller is in D-Pad mode
            if(Moga_Input.GetKeyDown(MogaController.p1ButtonDPadUp))
            {
                selected = 0;
                Debug.Log("DPadUp");
            }
            if(Moga_Input.GetKeyDown(MogaController.p1ButtonDPadDown))
            {
                selected = 1;
                Debug.Log("DPadDown");
            }
        }
            // These stick checks run whether or not the controller is a Pro. A value below -0.5
            // picks start and one above 0.5 picks more games, so -0.8 sets selected to 0 while 0.3
            // leaves it unchanged.
            if(Moga_Input.GetAxis(MogaController.p1AxisVertical) < -0.5f)
            {
                selected = 0;               
                Debug.Log("LeftJoyStickVertical");
            }
            if(Moga_Input.GetAxis(MogaController.p1AxisVertical) > 0.5f)
            {
                selected = 1;
                Debug.Log("LeftJoyStickVertical");
                
            }
        
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonR1))
        {
            StartGameRef.StartGame();
            Debug.Log("R1");
        }
        // Start with more games selected is handled above alone.
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonStart) && selected == 0)
        {
            StartGameRef.StartGame();
            Debug.Log("Start");
        }
    }
}
