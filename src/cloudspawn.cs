/*
 * Spawns clouds every 1.5 seconds, alternating between two spawn points, with up acting as a 1/0
 * toggle.
 */
using UnityEngine;

public class cloudspawn : MonoBehaviour
{
    public GameObject cloudspawn1;
    public GameObject cloudspawn2;
    public GameObject cloud;
    GameObject audiomanagerobj;
    public Transform cloudspawn1t;
    public Transform cloudspawn2t;
    AudioSource backMusic;

    float timer = 1.5f;
    float up = 1f;
    // Start is called before the first frame update
    void Start()
    {
        // Sets the volume of the AudioSource on the object named "AudioManager"; that object must
        // exist in the scene, or the GetComponent call fails.
        audiomanagerobj = GameObject.Find("AudioManager");
        backMusic = audiomanagerobj.GetComponent<AudioSource>();
        backMusic.volume = 0.8f;
    }

    // Update is called once per frame
    void Update()
    {
        timer -= Time.deltaTime;
        
        if(up == 1 && timer <= 0f) {
            Instantiate(cloud, cloudspawn1t.position, cloudspawn1t.rotation);
            up = 0f;
            timer = 1.5f;

        }
        // The first branch resets the timer to 1.5, so both branches never fire in the same frame.
        if(up == 0 && timer <= 0f)
        {
            Instantiate(cloud, cloudspawn2t.position, cloudspawn2t.rotation);
            up = 1f;
            timer = 1.5f;
        }
    }
}
