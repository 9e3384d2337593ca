using UnityEngine;

public class animate_fumee_pneu : MonoBehaviour {
    // this array holds all the frames of the animation.
    public Texture2D[] frames;
    
    // this is how many frames the animation plays
    // per second.
    public float framesPerSecond = 10.0f;
    
    public void Update () {
    
        // get the index of which frame to display. Calculated by
        // taking elapsed time, multiply by framesPerSecond, and
        // then wrap between 0 and frames.Length-1.
        int index = (int)(Time.time * framesPerSecond);
        // Wraps to a valid frame; e.g. 4 frames at 10 fps gives index 23 at 2.3 s, wrapped to 3.
        // An empty frames array throws.
        index = index % ( frames.Length );
        renderer.material.mainTexture = frames[index];
    }
}
