/*
 * Maps MOGA controller input to the car selection screen, where the static change_cars1.ChangeCar
 * holds the index of the car shown. Awake finds the arrow, back, get-in and purchase scripts by
 * object name. Update then turns A into either a purchase or getting in, the shoulder buttons and
 * D-pad into the previous or next car, and B into leaving the screen. The left stick also steps
 * through cars, with a quarter-second cooldown flag so that a held stick does not advance on every
 * frame.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class MogaControls_change_cars : MonoBehaviour
{
    private Moga_Input Input;
    private Moga_ControllerManager MogaController;
    private change_cars2 backCarRef;
    private change_cars1 nextCarRef;
    private buy_car_intro backRef;
    private GetIn_cars getInRef;
    private InApps4 inapp4Ref;
    private InApps5 inapp5Ref;
    private InApps6 inapp6Ref;

    public virtual void Awake()
    {
        MogaController = (Moga_ControllerManager)GameObject.Find("MogaControllerManager").GetComponent(typeof(Moga_ControllerManager));
        backCarRef = (change_cars2)GameObject.Find("back_arrow_cars").GetComponent(typeof(change_cars2));
        nextCarRef = (change_cars1)GameObject.Find("next_arrow").GetComponent(typeof(change_cars1));
        backRef = (buy_car_intro)GameObject.Find("back_arrow").GetComponent(typeof(buy_car_intro));
        getInRef = (GetIn_cars)GameObject.Find("get_in_touch").GetComponent(typeof(GetIn_cars));
        inapp4Ref = (InApps4)GameObject.Find("buy_police").GetComponent(typeof(InApps4));
        inapp5Ref = (InApps5)GameObject.Find("buy_pimp").GetComponent(typeof(InApps5));
        inapp6Ref = (InApps6)GameObject.Find("buy_dragster").GetComponent(typeof(InApps6));
    }

    public virtual void Start()
    {
        Input = (Moga_Input)this.gameObject.GetComponent(typeof(Moga_Input));
        Moga_Input.RegisterMogaController();
    }

    /// <summary>
    /// Cooldown flag for the left stick; while it is true, stick steps are ignored.
    /// </summary>
    private bool OnlyOnce = false;
    /// <summary>
    /// Holds the flag true for 0.25 seconds, so a stick held past the threshold steps one car about
    /// every quarter second, roughly four cars per second.
    /// </summary>
    public virtual IEnumerator OneTime()
    {
        OnlyOnce = true;
        yield return new WaitForSeconds(0.25f);
        OnlyOnce = false;
    }

    public virtual void Update()
    {
        // Cross(A)
        // Cars 8, 9 and 10 must be bought while their store flag is 0. For these, A starts the
        // purchase instead of getting in.
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonA))
        {
            // Each return ends Update for this frame, so no other button is read on a frame where
            // a purchase starts. At index 9 with boughtpimp still 0, for example, Buy5 runs and
            // GetInCars is skipped.
            if(GMS_store.boughtpolice == 0 && change_cars1.ChangeCar == 8)
            {
                inapp4Ref.Buy4();
                return;
            }
            if(GMS_store.boughtpimp == 0 && change_cars1.ChangeCar == 9)
            {
                inapp5Ref.Buy5();
                return;
            }
            if(GMS_store.boughtdragster == 0 && change_cars1.ChangeCar == 10)
            {
                inapp6Ref.Buy6();
                return;
            }
            getInRef.GetInCars();
            Debug.Log("A");
        }
        // Circle(B)
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonB))
        {
            backRef.Back();
            Debug.Log("B");
        }
        // L1
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonL1))
        {
            // At index 1 or more this steps back one car, and at index 0 it leaves the screen
            // instead. Either way the return ends this frame's Update, so the L1 log is reached
            // only for a negative index.
            if(change_cars1.ChangeCar >= 1)
            {
                backCarRef.BackCars();  
                return;
            }
            if(change_cars1.ChangeCar == 0)
            {
                backRef.Back();
                return;
            }

            Debug.Log("L1");
        }
        // L2
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonL2))
        {
            if(change_cars1.ChangeCar >= 1)
            {
                backCarRef.BackCars();  
                return;
            }
            if(change_cars1.ChangeCar == 0)
            {
                backRef.Back();
                return;
            }
            Debug.Log("L2");
        }
        // R1
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonR1))
        {
            nextCarRef.NextCars();
            Debug.Log("R1");
        }
        // R2
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonR2))
        {
            nextCarRef.NextCars();
            Debug.Log("R2");
        }
        bool isMogaPro = MogaController.isControllerMogaPro();
        if(isMogaPro)
        {
            // If controller is in D-Pad mode
            if(Moga_Input.GetKeyDown(MogaController.p1ButtonDPadRight))
            {
                nextCarRef.NextCars();
                Debug.Log("DPadRight");
            }
            if(Moga_Input.GetKeyDown(MogaController.p1ButtonDPadLeft))
            {
                // Unlike L1, D-pad left at index 0 does not leave the screen; it only logs.
                if(change_cars1.ChangeCar >= 1)
                {
                    backCarRef.BackCars();  
                    return;
                }
                Debug.Log("DPadLeft");
            }
        }
        // left joystick Horizontal(Iteration-1[AxisLeftStickX])
        if(Moga_Input.GetAxis(MogaController.p1AxisHorizontal) < -0.5f && !OnlyOnce)
        {
            backCarRef.BackCars();
            OnlyOnce = true;
            StartCoroutine(OneTime());
        }
        else
        if(Moga_Input.GetAxis(MogaController.p1AxisHorizontal) > 0.5f && !OnlyOnce)
        {
            nextCarRef.NextCars();
            OnlyOnce = true;
            StartCoroutine(OneTime());
        }
    }
}
