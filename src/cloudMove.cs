using UnityEngine;

public class cloudMove : MonoBehaviour
{
    public GameObject cloud1;
    public GameObject cloud2;
    public GameObject cloud3;
    public Rigidbody2D cloud1r;
    public Rigidbody2D cloud2r;
    public Rigidbody2D cloud3r;
    public Transform cloud1t;
    public Transform cloud2t;
    public Transform cloud3t;
    float cloudpos = 4.3f;
    float cloudposchange = -4.3f;
    float speed = 2f;
    Vector2 cloudvec = new Vector2(4.3f, 0);
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Velocity is reassigned every frame, so it stays at speed rightward regardless of
        // collisions.
        cloud1r.velocity = new Vector2(speed, 0);
        cloud2r.velocity = new Vector2(speed, 0);
        cloud3r.velocity = new Vector2(speed, 0);

    }
}
