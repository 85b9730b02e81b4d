/*
 * Ends the round. When this object's trigger meets a "deathtag" collider, yes turns false, and
 * from then on Update loads the "DeathMenu" scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class death : MonoBehaviour
{
    public GameObject cat;
    public GameObject heart1;
    public GameObject heart2;
    public GameObject heart3;
    
    public float timer = 0.001f;
    public bool yes = true;

    public GameObject scorKeep;
    scoremanager scor;
    // Start is called before the first frame update
    void Start()
    {

        scor = scorKeep.GetComponent<scoremanager>(); 
    }

    void OnTriggerEnter2D(Collider2D other)
    {

        if(other.gameObject.tag == "deathtag")
        {
            yes = false; 
        }
    }

    // Update is called once per frame
    void Update()
    {
        
        // LoadScene is requested on every frame while yes stays false, until the scene actually
        // switches.
        if(yes == false)
        {
            timer -= Time.deltaTime;
            SceneManager.LoadScene("DeathMenu");
        }
        
    }
}
