/*
 * Runs the falling-cat spawner. A countdown fires every few seconds and drops a randomly chosen
 * cat prefab at a random horizontal spot. It then refills the countdown by an amount that shrinks
 * as the score, read from the player's scoremanager, rises. Each frame it also writes the current
 * score to PlayerPrefs and raises the stored highscore when it is beaten, and the score screen
 * reads both values later. Start caches the cat's death and Rigidbody2D components and the
 * player's scoremanager, which Update relies on.
 */
using UnityEngine;

public class catfall : MonoBehaviour
{

    public GameObject cat;
    public GameObject blackCat;
    public GameObject orangeCat;
    public GameObject greyCat;
    public GameObject whiteCat;
    public GameObject zomCat;
    public GameObject goldCat;
    public GameObject purpleCat;
    public GameObject catspawn;
    public GameObject player;
    scoremanager scor;
    death catdeath;
    public Transform cattrans;
    Rigidbody2D catrigid;
    public GameObject spawn;
    public Transform spawntrans;
    public Transform spawntransspin;
    float spawnpos;
    public GameObject rain;
    /// <summary>
    /// Seconds until the next spawn. It drops below zero before being refilled, so any overshoot is
    /// carried into the next interval.
    /// </summary>
    public float timer = 4;
    public float timerchange = 3.0f;
    public float catgrav = 0.2f;


    // Start is called before the first frame update
    void Start()
    {
        catdeath = cat.GetComponent<death>();
        catrigid = cat.GetComponent<Rigidbody2D>();
        scor = player.GetComponent<scoremanager>();
    }

    // Update is called once per frame
    void Update()
    {
        timer -= Time.deltaTime;
        // Reapplied every frame, so a change to catgrav takes effect on the cat object on the next
        // frame.
        catrigid.gravityScale = catgrav;

        if (timer <= 0)
        {
            // Integer range 1 to 13. Purple appears only on 13, while the other six skins appear
            // twice each, so purple is a 1 in 13 pick and each other skin is 2 in 13.
            int skin = Random.Range(1, 14);

            // spawnpos is redrawn at the end of every frame, so this uses the value drawn on the
            // previous frame, within -1.25 to 1.25.
            spawntrans.position = new Vector2(spawnpos, spawntrans.position.y);

            if (skin == 1)
            {
                Instantiate(blackCat, spawntrans.position, spawntrans.rotation);
            }
            if (skin == 2)
            {
                Instantiate(orangeCat, spawntrans.position, spawntrans.rotation);
            }
            if (skin == 3)
            {
                Instantiate(greyCat, spawntrans.position, spawntrans.rotation);
            }
            if (skin == 4)
            {
                Instantiate(whiteCat, spawntrans.position, spawntrans.rotation);
            }
            if (skin == 5)
            {
                Instantiate(zomCat, spawntrans.position, spawntrans.rotation);
            }
            if (skin == 6)
            {
                Instantiate(goldCat, spawntrans.position, spawntrans.rotation);
            }
            if (skin == 7)
            {
                Instantiate(blackCat, spawntrans.position, spawntrans.rotation);
            }
            if (skin == 8)
            {
                Instantiate(orangeCat, spawntrans.position, spawntrans.rotation);
            }
            if (skin == 9)
            {
                Instantiate(greyCat, spawntrans.position, spawntrans.rotation);
            }
            if (skin == 10)
            {
                Instantiate(whiteCat, spawntrans.position, spawntrans.rotation);
            }
            if (skin == 11)
            {
                Instantiate(zomCat, spawntrans.position, spawntrans.rotation);
            }
            if (skin == 12)
            {
                Instantiate(goldCat, spawntrans.position, spawntrans.rotation);
            }
            if (skin == 13)
            {
                Instantiate(purpleCat, spawntrans.position, spawntrans.rotation);
            }
            // Higher scores add less time, so cats come faster. With a score of 10 and the timer
            // at -0.02, the 1.3 band leaves 1.28 seconds. Below 4, the else resets the timer to a
            // flat 3 seconds.
            if (scor.currentscore >= 4 && scor.currentscore < 8)
            {
                timer = timer + 1.5f;
            }
            else if(scor.currentscore >= 8 && scor.currentscore < 19)
            {
                timer = timer + 1.3f;
            }
            else if (scor.currentscore >= 19 && scor.currentscore < 29)
            {
                timer = timer + 1.1f;
            }
            else if (scor.currentscore >= 29 && scor.currentscore < 39)
            {
                timer = timer + 0.9f;
            }
            else if (scor.currentscore >= 39 && scor.currentscore < 49)
            {
                timer = timer + 0.8f;
            }
            else if (scor.currentscore >= 49 && scor.currentscore < 59)
            {
                timer = timer + 0.7f;
            }
            else if (scor.currentscore >= 59 && scor.currentscore < 69)
            {
                timer = timer + 0.6f;
            }
            else if (scor.currentscore >= 69)
            {
                timer = timer + 0.5f;
            }
            else
            {
                timer = 3f;
            }
        }
        spawnpos = Random.Range(-1.25f, 1.25f);

        

        // Written every frame, so the latest value is already stored when the scene changes; the
        // highscore check below compares the stored floats.
        PlayerPrefs.SetFloat("yourScore", scor.currentscore);

        if(PlayerPrefs.GetFloat("highscore") < PlayerPrefs.GetFloat("yourScore")) {
            PlayerPrefs.SetFloat("highscore", PlayerPrefs.GetFloat("yourScore"));
        }

    }

    /// <summary>
    /// A Player-tagged collider touching this object destroys the referenced cat object.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.gameObject.tag == "Player")
        {
            Destroy(cat);
        }
    }
}
