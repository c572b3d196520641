using UnityEngine;
using UnityEngine.InputSystem;


public class PlayerMovement : MonoBehaviour
{
    public float moveSpeed = 5f;
    public Rigidbody my_rigidbody;

    private Vector2 moveInput;

    // Callback for the Input Action
    public void OnMove(InputAction.CallbackContext context)
    {
        // Holds the last value until the next callback, so a cancelled action must report zero to
        // stop movement.
        moveInput = context.ReadValue<Vector2>();
    }
    private void FixedUpdate()
    {
        // Use the input from the Input Action
        Vector3 inputDir = new Vector3(moveInput.x, 0, moveInput.y).normalized;

        // If that's zero, check the Arrow Keys
        if (inputDir == Vector3.zero && Keyboard.current != null) {
            // Arrow keys are read only when the action gives no input; opposite keys pressed
            // together favor right and down.
            float arrowX = 0, arrowZ = 0;
            var keyboard = Keyboard.current;

            if (keyboard.leftArrowKey.isPressed) { arrowX = -1; }
            if (keyboard.rightArrowKey.isPressed) { arrowX = 1; }
            if (keyboard.upArrowKey.isPressed) { arrowZ = 1; }
            if (keyboard.downArrowKey.isPressed) { arrowZ = -1; }

            inputDir = new Vector3(arrowX, 0, arrowZ).normalized;
        }

        // Only move the Rigidbody if there is actual input
        if (inputDir != Vector3.zero)
        {
            // Normalized direction keeps diagonal speed equal: at 5 per second and a 0.02 step,
            // each step moves 0.1.
            my_rigidbody.MovePosition(transform.position + inputDir * moveSpeed * Time.fixedDeltaTime);
        }
    }
}
