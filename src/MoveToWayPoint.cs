/*
 * Drives an opponent car along the WayPoint transforms in FixedUpdate, moving it forward by a
 * speed that ramps up each step and is scaled by the multiplier Main picks from the scene index.
 * Before moving, it steers by shifting the x of waypoint_finish and waypoint_wp1, based on the z
 * order of Car, computer and computer2 and on what a forward raycast hits together with
 * obstacle1's lane values. Afterwards it faces the current waypoint and clamps height, lateral
 * position and the rotation's x component. Speed_player2, plier1 and Tcomp1 are static, so all
 * instances share them.
 */
using UnityEngine;

[System.Serializable]
public class MoveToWayPoint : MonoBehaviour {
	
	public Transform[] WayPoint;
	public static float Speed_player2;	
	
		
	/// <summary>
	/// Index into WayPoint; it grows as waypoints are reached, and with Loop on it is set to 9 once
	/// it passes the end.
	/// </summary>
	private int CurrentWayPoint=0;
	public bool Loop=true;
	
	
	public static float plier1;
	 public float gauche=-9;
	public float milieu=-3.25f;
	public float droite=2.5f;
	
	public float Y;
	
	public static float Tcomp1;
	
	Transform thisTransform;
	private GameObject wayPoint;
	private GameObject computer;
	private GameObject computer2;
	private GameObject carObject;
	private GameObject wayPoint_wp;
	
	// computer level //
	public static float difficulter1;
	public float distance1;
	public float distance2;
	
	
	/// <summary>
	/// Looks each named object up once; all five must exist, since FixedUpdate reads them every
	/// step without checks.
	/// </summary>
	public void Awake (){
		thisTransform = (Transform)GetComponent(typeof(Transform));
		wayPoint = GameObject.Find("waypoint_finish");
		computer = GameObject.Find("computer");
		computer2 = GameObject.Find("computer2");		
		carObject = GameObject.Find("Car");
		wayPoint_wp = GameObject.Find("waypoint_wp1");

	}
	
	public void Start (){
		// With Tcomp1 at 0 the first step adds nothing to the speed; the ramp table then assigns a
		// real increment.
		Tcomp1 = 0;
	}
	
	
	public void OnCollisionEnter (Collision other1){
		// Only a collision with an object tagged player1 starts the controller's ouch_bd coroutine
		// and plays the crash sound.
		car_controller_gear controller=(car_controller_gear)GameObject.Find("move_touch").GetComponent("car_controller_gear");
		if(other1.gameObject.tag=="player1") {
      		
			StartCoroutine(controller.ouch_bd());
			
			GameObject.Find("crash_sound").audio.Play();
		
		}	
	}

	
	public void FixedUpdate (){
		RaycastHit hit1;
		
	
		distance1 = computer.transform.position.z-carObject.transform.position.z;
		distance2 = computer.transform.position.z-computer2.transform.position.z;
		
		// Applies when Car is between computer (ahead) and computer2 (behind) in z and more than
		// 15 units from computer; the x tests below are exact float equalities.
		if(computer.transform.position.z > carObject.transform.position.z && carObject.transform.position.z > computer2.transform.position.z && Mathf.Abs(distance1)>15){
		SetX(wayPoint, carObject.transform.position.x);
		if(carObject.transform.position.x == -3.74f){
			SetX(wayPoint_wp, 2.5f);//gauche
			SetX(wayPoint, 2.5f);
		}
		if(carObject.transform.position.x == -9){
			SetX(wayPoint_wp, -3.3f);//milieu
			SetX(wayPoint, -3.3f);
		}
		if(carObject.transform.position.x == -4.75f || carObject.transform.position.x == -4.75f){
			SetX(wayPoint_wp, -3.3f);//droite//new one (-9)
			SetX(wayPoint, -3.3f);
		}
		}
		
		if(computer.transform.position.z > computer2.transform.position.z && computer2.transform.position.z > carObject.transform.position.z && Mathf.Abs(distance2)>15){
		SetX(wayPoint, computer2.transform.position.x);
		if(computer2.transform.position.x == -3.3f){//if car is on middle//
			SetX(wayPoint_wp, -9);//left//
			SetX(wayPoint, -9);//left
		}
		if(computer2.transform.position.x == -9){//if else left//
			SetX(wayPoint_wp, computer2.transform.position.x);//left
			SetX(wayPoint, computer2.transform.position.x);//left
		}
		if(computer2.transform.position.x == 2.5f){//if right//
			SetX(wayPoint_wp, computer2.transform.position.x);//left
			SetX(wayPoint, computer2.transform.position.x);//left
		}
		}
		
		if( CurrentWayPoint < WayPoint.Length){
		var target = WayPoint[CurrentWayPoint].position;
        var moveDirection = target - thisTransform.position;
		
		//raychange
		if(Physics.Raycast(this.transform.position,this.transform.TransformDirection(Vector3.forward), out hit1, 200)){
		
		//middle
				if(hit1.collider.gameObject.tag=="player1" && obstacle1.change_lane == 1){
				SetX(wayPoint_wp, -3.3f);
				SetX(wayPoint, -3.3f);
				}
		//right
				if(hit1.collider.gameObject.tag=="player1" && obstacle1.change_lane == 2){
					// The integer Random.Range excludes its upper bound, so this yields 0 or 1
					// with equal odds.
					var left_or_right2=Random.Range(0,2);
					
					//right
					if(left_or_right2==0){	
					SetX(wayPoint_wp, 2.5f); 
					SetX(wayPoint, 2.5f);
					}	
					//left
					if(left_or_right2==1){	
                    SetX(wayPoint_wp, -9); 
					SetX(wayPoint, -9);	 
				}			
				}
				if(hit1.collider.gameObject.tag=="player1" && obstacle1.change_lane == 3){
				SetX(wayPoint_wp, -3.3f); 
				SetX(wayPoint, -3.3f);
			}
			
		
		//anim	
				if(hit1.collider.gameObject.tag=="player3" && obstacle1.change_lane3 == 1){
				SetX(wayPoint_wp, -3.3f); 
				SetX(wayPoint, -3.3f);
				}
		
				if(hit1.collider.gameObject.tag=="player3" && obstacle1.change_lane3 == 2){
					var left_or_right23=Random.Range(0,2);
					
					//right
					if(left_or_right23==0){	
					SetX(wayPoint_wp, 2.5f); 
					SetX(wayPoint, 2.5f);
					}	
					//left
					if(left_or_right23==1){	
                    SetX(wayPoint_wp, -9); 
					SetX(wayPoint, -9);	 
				}	
			}	
				if(hit1.collider.gameObject.tag=="player3" && obstacle1.change_lane3 == 3){
				SetX(wayPoint_wp, -3.3f); 
				SetX(wayPoint, -3.3f);
			}	
		}
       		
				// The ranges overlap and are tested in order, so the last match wins: at 165 both
				// the .15 and .1 ranges match and Tcomp1 ends as .1, and at exactly 62 it ends as
				// .2. The speed is then held between 0 and 272.
				Speed_player2 += Tcomp1;
				
				if(0 <= Speed_player2 && Speed_player2 <= 62){
				Tcomp1 = .25f;
				}
				if(62 <= Speed_player2 && Speed_player2 <= 122){
				Tcomp1 = .2f;
				}
				if(122 <= Speed_player2 && Speed_player2 <= 172){
				Tcomp1 = .15f;
				}
				if(162 <= Speed_player2 && Speed_player2 <= 222){
				Tcomp1 = .1f;
				}
				if(202 <= Speed_player2 && Speed_player2 <= 272){
				Tcomp1 = .05f;
				}
				if(Speed_player2 >= 272){
					Speed_player2 = 272;
				}
				
				
				
				if(Speed_player2 <= 0){
					Speed_player2 = 0;
				}
			
       		
		    // Within 2 units of the target it advances to the next waypoint without moving;
		    // otherwise it moves along local z, e.g. 272 times a plier1 of 0.02 gives 5.44 units
		    // per step.
		    if(moveDirection.magnitude < 2)
		        CurrentWayPoint += 1;
		    else
		        thisTransform.Translate(0, 0, Speed_player2*plier1);
		    }
		    else{
		        if(Loop)
		            CurrentWayPoint = 9;
		    }
		
		
	    // Past the last waypoint (before Loop jumps back, or with Loop off) it faces the last one.
	    var lookDirection = WayPoint[Mathf.Min(CurrentWayPoint, WayPoint.Length - 1)].position - thisTransform.position;
		 thisTransform.rotation = Quaternion.LookRotation(lookDirection);
		
		// Both tests pin the height to Y, so after this step y always equals Y.
		if(thisTransform.position.y < Y){
			SetPositionY(Y);
		}
		if(thisTransform.position.y > Y){
			SetPositionY(Y);
		}
		
		//position y distance limit
		if(thisTransform.position.y < Y){
			SetPositionY(Y);
		}
		if(thisTransform.position.y > Y){
			SetPositionY(Y);
		}
		
		//position x distance limit
		if(thisTransform.position.x < gauche-0.1f){
			SetPositionX(gauche-0.1f);
		}
		if(thisTransform.position.x > droite+0.1f){
			SetPositionX(droite+0.1f);
		}
		
		//rotation x axis limits
		if(thisTransform.rotation.x < 0){
			SetRotationX(0);
		}
		if(thisTransform.rotation.x > 0){
			SetRotationX(0);
		}
	}
	
	/// <summary>
	/// Transform.position returns a copy of the Vector3, so the changed copy has to be assigned
	/// back.
	/// </summary>
	private static void SetX (GameObject target, float x){
		Vector3 position = target.transform.position;
		position.x = x;
		target.transform.position = position;
	}
	
	private void SetPositionX (float x){
		Vector3 position = thisTransform.position;
		position.x = x;
		thisTransform.position = position;
	}
	
	private void SetPositionY (float y){
		Vector3 position = thisTransform.position;
		position.y = y;
		thisTransform.position = position;
	}
	
	private void SetRotationX (float x){
		Quaternion rotation = thisTransform.rotation;
		rotation.x = x;
		thisTransform.rotation = rotation;
	}

	
	/// <summary>
	/// UnityScript's top-level code: the engine runs Main right after Awake. The scene groups set
	/// base speed factors, each offset by difficulter1.
	/// </summary>
	public void Main (){
    // Scenes outside these five groups leave plier1 unchanged; scene 13, for example, draws a
    // value between 0.0255 and 0.026 and then adds difficulter1.
    if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11 || Application.loadedLevel == 12){
			plier1 = Random.Range(0.02f,0.021f) + difficulter1;
			}
		if(Application.loadedLevel == 13 || Application.loadedLevel == 14 || Application.loadedLevel == 15 || Application.loadedLevel == 16){
			plier1 = Random.Range(0.0255f,0.026f) + difficulter1;
			}
		if(Application.loadedLevel == 17 || Application.loadedLevel == 18 || Application.loadedLevel == 19 || Application.loadedLevel == 20){
			plier1 = Random.Range(0.028f,0.0285f) + difficulter1;
			}
		if(Application.loadedLevel == 29 || Application.loadedLevel == 30 || Application.loadedLevel == 31 || Application.loadedLevel == 32){
			plier1 = Random.Range(0.0305f,0.0315f) + difficulter1;
			}
		if(Application.loadedLevel == 33 || Application.loadedLevel == 34 || Application.loadedLevel == 35 || Application.loadedLevel == 36){
			plier1 = Random.Range(0.0335f,0.0345f) + difficulter1;
			}
	}
}
