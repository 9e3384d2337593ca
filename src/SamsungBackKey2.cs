/*
 * On Escape, maps the scene stored in selectrace1_1.levels to a scene to load; each group of four
 * values goes to one scene, e.g. 13 to 16 load scene 22.
 */
using UnityEngine;

[System.Serializable]
public class SamsungBackKey2 : MonoBehaviour {
    public void Start (){
	
	}
	
	public void Update (){
		if(Input.GetKeyDown(KeyCode.Escape)) {
			// For any other value of levels, Escape does nothing here; MoveToWayPoint.Main uses
			// the same five groups to pick its speed multiplier.
			if(selectrace1_1.levels == 9 || selectrace1_1.levels == 10 || selectrace1_1.levels == 11 || selectrace1_1.levels == 12){
				Application.LoadLevel(7);
			}
			if(selectrace1_1.levels == 13 || selectrace1_1.levels == 14 || selectrace1_1.levels == 15 || selectrace1_1.levels == 16){
				Application.LoadLevel(22);
				}
			if(selectrace1_1.levels == 17 || selectrace1_1.levels == 18 || selectrace1_1.levels == 19 || selectrace1_1.levels == 20){
				Application.LoadLevel(23);
				}
			if(selectrace1_1.levels == 29 || selectrace1_1.levels == 30 || selectrace1_1.levels == 31 || selectrace1_1.levels == 32){
				Application.LoadLevel(27);
				}
			if(selectrace1_1.levels == 33 || selectrace1_1.levels == 34 || selectrace1_1.levels == 35 || selectrace1_1.levels == 36){
				Application.LoadLevel(28);
				}
		}
	}
}
