using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ScoreAndHightscore : MonoBehaviour
{
    public Text score;
    public Text highscore;
    public Text coins;
    public AudioSource buttonsound;
    public Transform scoret1;

    public Transform scoret2;

    // Start is called before the first frame update
    public void Start()
    {
        // Folds the coins caught in the last game into the stored total, then the last line
        // zeroes "coins" so the same catch is never added twice.
        PlayerPrefs.SetFloat("othercoins", PlayerPrefs.GetFloat("coins") + PlayerPrefs.GetFloat("othercoins"));
        score.text = "" + PlayerPrefs.GetFloat("yourScore");
        coins.text = "" + PlayerPrefs.GetFloat("othercoins");
        highscore.text = "" + PlayerPrefs.GetFloat("highscore");
        PlayerPrefs.SetFloat("coins", 0);
    }
    // Update is called once per frame
    void Update()
    {
        
    }
    public void button()
    {
        SceneManager.LoadScene("InGameScene");
        // The sound is enabled after the scene load is requested; the load happens later in the
        // frame.
        buttonsound.enabled = true;
    }
    public void homebutton()
    {
        SceneManager.LoadScene("DeathMenu 1");
    }
}
