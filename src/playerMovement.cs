/*
 * Button handlers for horizontal movement. left and right set the Rigidbody2D velocity to 6 units
 * per second in their direction and hide their own button object, while zero stops the body.
 */
using UnityEngine;

public class playerMovement : MonoBehaviour
{
    public Rigidbody2D myrigidbody;
    public GameObject Player;
    public GameObject moveleft;
    public GameObject moveright;
    float playerSpeed = 6f;

    void start()
    {

    }
    public void left()
    {

        myrigidbody.velocity = new Vector2(-playerSpeed, 0f);
        moveleft.SetActive(false);
    }

    public void right()
    {
        myrigidbody.velocity = new Vector2(playerSpeed, 0);
        moveright.SetActive(false);
    }
    public void zero()
    {
        myrigidbody.velocity = Vector2.zero;
    }
}
