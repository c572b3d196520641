using UnityEngine;

/// <summary>
/// Launches once at start and reports a loss on touching any object named exactly "Cylinder"; it
/// never ends the game itself.
/// </summary>
public class ball : MonoBehaviour
{
    public Rigidbody ball_rigidbody;

    private void Start()
    {
        // Apply a force opposite to the object's forward direction
        ball_rigidbody.AddForce(-transform.forward * 2500);
    }

    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.name == "Cylinder")
        {
            print("You lose!");
        }
    }
}
