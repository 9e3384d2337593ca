/*
 * Lets a MOGA controller leave the credits screen: B, L1, L2 and the left stick pushed left all
 * call options1.Back on the object named back_arrow. Every other button and axis only writes a log
 * line. Awake finds the controller manager and that back script by name, and Start registers the
 * controller.
 */
using UnityEngine;
[System.Serializable]
public class MogaControls_credits : MonoBehaviour
{
    private Moga_Input Input;
    private Moga_ControllerManager MogaController;
    private options1 backRef;

    public virtual void Awake()
    {
        // Either lookup throws if its named object is absent, since GameObject.Find then returns
        // null.
        MogaController = (Moga_ControllerManager)GameObject.Find("MogaControllerManager").GetComponent(typeof(Moga_ControllerManager));
        backRef = (options1)GameObject.Find("back_arrow").GetComponent(typeof(options1));
    }

    public virtual void Start()
    {
        Input = (Moga_Input)this.gameObject.GetComponent(typeof(Moga_Input));
        Moga_Input.RegisterMogaController();
    }
    
    public virtual void Update()
    {
        // Cross(A)
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonA))
          Debug.Log("A");
        // Circle(B)
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonB))
        {
            backRef.Back();
            Debug.Log("B");
        }
        // Triangle(X)
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonX))
           Debug.Log("X");
        // Square(Y)
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonY))
            Debug.Log("Y");
        // L1 and L2 behave the same as B on this screen and leave it.
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonL1))
        {
            backRef.Back();
            Debug.Log("L1");
        }
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonL2))
        {
            backRef.Back();
            Debug.Log("L2");
        }
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonR1))
            Debug.Log("R1");
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonR2))
            Debug.Log("R2");
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonSelect))
            Debug.Log("Select");
        // Start
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonStart))
            Debug.Log("Start");
    
        // left joystick Horizontal(Iteration-1[AxisLeftStickX])
        if(Moga_Input.GetAxis(MogaController.p1AxisHorizontal) < -0.5f)
        {
            backRef.Back();
            Debug.Log("LeftJoyStickHorizontal");
        }
        // left joystick Vertical(Iteration-1[AxisLeftStickY])
        if(Moga_Input.GetAxis(MogaController.p1AxisVertical) != 0)
            Debug.Log("LeftJoyStickVertical");
        // left joystick button(Slots-12[KeyCodeJoystickButton11])
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonL3))
            Debug.Log("L3");
        // Right joystick Horizontal(Iteration-1[AxisRightStickX])
        if(Moga_Input.GetAxis(MogaController.p1AxisLookHorizontal) != 0)
    
            Debug.Log("RightJoyStickHorizontal");
        // Right joystick Vertical(Iteration-1[AxisRightStickY])
        if(Moga_Input.GetAxis(MogaController.p1AxisLookVertical) != 0)
            Debug.Log("RightJoyStickVertical");
        // Right joystick button(Slots-13[KeyCodeJoystickButton12])
        if(Moga_Input.GetKeyDown(MogaController.p1ButtonR3))
            Debug.Log("R3");
    
    }
}
