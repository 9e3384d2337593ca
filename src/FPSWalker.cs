/*
 * Moves a CharacterController each physics step from the Horizontal, Vertical and Jump inputs.
 * Input is read only while the previous Move reported contact below, so in the air the last
 * horizontal velocity is kept and gravity keeps lowering the vertical speed.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(CharacterController))]
public class FPSWalker : MonoBehaviour
{
    public float speed = 6f;
    public float jumpSpeed = 8f;
    public float gravity = 20f;
    private Vector3 moveDirection = Vector3.zero;
    private bool grounded = false;

    public virtual void FixedUpdate()
    {
        if (this.grounded)
        {
            this.moveDirection = new Vector3(UnityEngine.Input.GetAxis("Horizontal"), 0f, UnityEngine.Input.GetAxis("Vertical"));
            this.moveDirection = this.transform.TransformDirection(this.moveDirection);
            this.moveDirection *= this.speed;

            if (UnityEngine.Input.GetButton("Jump"))
            {
                this.moveDirection.y = this.jumpSpeed;
            }
        }

        // Gravity builds up on every step, on the ground or not. With gravity 20 and a 0.02 s
        // step, y drops by 0.4 each step.
        this.moveDirection.y -= this.gravity * UnityEngine.Time.deltaTime;
        CharacterController controller = (CharacterController) this.GetComponent(typeof(CharacterController));
        CollisionFlags flags = controller.Move(this.moveDirection * UnityEngine.Time.deltaTime);
        // Grounded starts false, so the first steps only fall until this flag reports contact
        // below.
        this.grounded = (flags & CollisionFlags.Below) != 0;
    }

    public virtual void Main()
    {
    }
}
