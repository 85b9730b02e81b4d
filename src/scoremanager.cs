/*
 * Counts the player's catches. Touching a "cat" trigger adds 1 point and a "purpleCat" adds 2, and
 * each catch updates the score text and plays the boop sound. catfall reads currentscore to pace
 * its spawns.
 */
using UnityEngine;
using UnityEngine.UI;

public class scoremanager : MonoBehaviour
{
    public Text score;
    public float currentscore;
    public GameObject objgravscript;
    Rigidbody2D catrigid;
    catfall gravscript;
    GameObject cat;
    public AudioClip boop;
    public AudioSource playerauto;
    // Start is called before the first frame update
    void Start()
    {
        currentscore = 0;
        score.text = "" + currentscore;
        // A GameObject tagged "cat" must exist when Start runs, or the GetComponent call fails.
        cat = GameObject.FindWithTag("cat");
        catrigid = cat.GetComponent<Rigidbody2D>();
        gravscript = objgravscript.GetComponent<catfall>();
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "cat")
        {
            currentscore = currentscore +1;
            score.text = "" + currentscore;
            playerauto.PlayOneShot(boop);
            playerauto.volume = 0.25f;
        }
        // An object carries a single tag, so a purpleCat scores only these 2 points and never the
        // 1 point of the branch above.
        if (other.gameObject.tag == "purpleCat")
        {
            currentscore = currentscore + 2;
            score.text = "" + currentscore;
            playerauto.PlayOneShot(boop);
            playerauto.volume = 0.25f;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
