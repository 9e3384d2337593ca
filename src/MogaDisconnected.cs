/*
 * Shows a "controller disconnected" overlay while the Moga control scheme is selected and the Moga
 * controller reports no connection, and hides it again once the connection returns. In some levels
 * it also pauses the game. The object persists across scene loads. It polls the controller every
 * frame through the manager it finds in Start. Any new touch hides the overlay.
 */
using UnityEngine;
using System;

[Serializable]
public class MogaDisconnected : MonoBehaviour
{
    /// <summary>
    /// Found once in Start and queried on every Update, so Update relies on Start having run first.
    /// </summary>
    private Moga_ControllerManager MogaController;

    private pausse pauseRef;

    public virtual void  Awake ()
    {
    }
    
    public virtual void  Start ()
    {
        // The object outlives level loads, which is why the pause decision below tests the loaded
        // level's build index.
        UnityEngine.Object.DontDestroyOnLoad(this.gameObject);
        // Needs an object named MogaControllerManager carrying this component in the scene when
        // Start runs.
        MogaController = GameObject.Find("MogaControllerManager").GetComponent(typeof(Moga_ControllerManager)) as Moga_ControllerManager;
    }

    public virtual void  Update ()
    {
        
        Touch[] touches = Input.touches;
    	foreach (Touch touch in touches)
    	{
        // If the controller is still disconnected, the check below runs in the same frame and
        // shows the overlay again, pausing again in the listed levels.
        if (touch.phase == TouchPhase.Began){
        		if(this.guiTexture.enabled){
					this.guiTexture.enabled = false;
					this.transform.Find("DisconnectedText").guiText.enabled = false;
				}
        }
        }
        
        bool Connected = MogaController.isControllerConnected();
        
        // With another control scheme selected, this block neither shows nor hides the overlay.
        if(MogaControls.IsMogaControls){
	        if (!Connected){
				
				// Shows the overlay and pauses only on the switch from hidden to shown, not on
				// every disconnected frame.
				if(this.guiTexture.enabled == false){
						this.guiTexture.enabled = true;
						this.transform.Find("DisconnectedText").guiText.enabled = true;
						
                        // Pauses only for build indices 9–20 and 29–36.
                        if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11 || Application.loadedLevel == 12 || Application.loadedLevel == 13 || Application.loadedLevel == 14 || Application.loadedLevel == 15 || Application.loadedLevel == 16 || Application.loadedLevel == 17 || Application.loadedLevel == 18 || Application.loadedLevel == 19 || Application.loadedLevel == 20 || Application.loadedLevel == 29 || Application.loadedLevel == 30 || Application.loadedLevel == 31 || Application.loadedLevel == 32 || Application.loadedLevel == 33 || Application.loadedLevel == 34 || Application.loadedLevel == 35 || Application.loadedLevel == 36){
	   	                   // Looked up at the moment of pausing because the pause object belongs
	   	                   // to the current level, while this object persists.
	   	                   pauseRef = GameObject.Find("pause_touch").GetComponent(typeof(pausse)) as pausse;
	   	                   pauseRef.Pausse();
	   	            }
				}
				
			} else {
				
				// Reconnecting only hides the overlay; nothing here resumes the game.
				if(this.guiTexture.enabled){
						this.guiTexture.enabled = false;
						this.transform.Find("DisconnectedText").guiText.enabled = false;
				}
			}
	    }
        
    }

    public virtual void  Main ()
    {
    }
}
