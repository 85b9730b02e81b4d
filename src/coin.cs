using UnityEngine;
using UnityEngine.UI;

public class coin : MonoBehaviour
{
    public Text coinCountText;
    public float coinCount;
    public AudioSource playeraudio;
    public AudioClip ding;
    // Start is called before the first frame update
    void Start()
    {
        coinCount = 0;
        coinCountText.text = "" + coinCount;
    }

    // Update is called once per frame
    void Update()
    {
        // Mirrors this game's coin count to storage every frame; ScoreAndHightscore adds it to the
        // total.
        PlayerPrefs.SetFloat("coins", coinCount);
    }
    void OnTriggerEnter2D(Collider2D other)
    {
        // Only colliders tagged "goldcat" give a coin.
        if (other.gameObject.tag == "goldcat")
        {
            coinCount = coinCount + 1;
            coinCountText.text = "" + coinCount;
            playeraudio.PlayOneShot(ding);
            // Volume is set after the shot starts, so it takes effect on the next sound.
            playeraudio.volume = 1f;
        }
    }
}
