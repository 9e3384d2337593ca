/*
 * Persists across scene loads and, every frame, sets the GUI texture visibility of each
 * Titles-tagged object from GMS_store.boughtbaniere and titlesDisplay.
 */
using UnityEngine;

public class Titles : MonoBehaviour {
    public static bool titlesDisplay = false;
    
    public void Start (){DontDestroyOnLoad(this); }
    
    public void Update (){

     GameObject[] TitlesTex = GameObject.FindGameObjectsWithTag("Titles");
     
     bool test = true;
     
     foreach(GameObject obj in TitlesTex){
         
        // At 0 they show only while titlesDisplay is false; at 1 always; any other value leaves
        // them as they are.
        if ( GMS_store.boughtbaniere == 0){
             if ( titlesDisplay == test ){
                obj.guiTexture.enabled = false;
             }
        
             else{
                 obj.guiTexture.enabled = true;
                        }
        }
         
        if ( GMS_store.boughtbaniere == 1){
                 obj.guiTexture.enabled = true;
                        }
        }
    }
}
