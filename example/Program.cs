// Example: does the engine's part for src/, as a scene would, and prints what came of each job.
using UnityEngine;
using UnityEngine.InputSystem;
using static System.Console;

// Builds objects by hand, sets the components' public fields, and calls their private lifecycle
// and input methods through SendMessage in scene order. After each step it prints the button
// state, the player position or the ball velocity.
var menu = new GameObject().AddComponent<MainMenu>();
menu.startButton = new GameObject();
menu.startButton.SetActive(false);
WriteLine("Button before Start: " + menu.startButton.activeSelf);
menu.gameObject.SendMessage("Start");
WriteLine("Button after Start: " + menu.startButton.activeSelf);
menu.OnStartButtonClicked();

var player = new GameObject();
var movement = player.AddComponent<PlayerMovement>();
movement.my_rigidbody = player.AddComponent<Rigidbody>();
var keyboard = Keyboard.current;
movement.OnMove(new InputAction.CallbackContext { value = new Vector2 { x = 1, y = 1 } });
player.SendMessage("FixedUpdate");
WriteLine("Moved by (1, 1): " + player.transform.position);
// An empty context reads as a zero vector, so the arrow-key step runs with no move value.
movement.OnMove(new InputAction.CallbackContext());
keyboard.leftArrowKey.isPressed = keyboard.rightArrowKey.isPressed = true;
player.SendMessage("FixedUpdate");
WriteLine("Left and right held: " + player.transform.position);
// Keyboard.current is one static object, so the keys stay held until they are reset here.
keyboard.leftArrowKey.isPressed = keyboard.rightArrowKey.isPressed = false;
player.SendMessage("FixedUpdate");
WriteLine("Nothing held: " + player.transform.position);

var ballObject = new GameObject();
// The chained assignment fills the ball's rigidbody field and keeps that Rigidbody as ballBody.
var ballBody = ballObject.AddComponent<ball>().ball_rigidbody = ballObject.AddComponent<Rigidbody>();
ballObject.SendMessage("Start");
WriteLine("Ball velocity: " + ballBody.velocity);
foreach (var name in new[] { "Floor", "Cylinder" })
{
    WriteLine("Ball touches " + name);
    ballObject.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject { name = name } });
}
