using UnityEngine;
using UnityEngine.Advertisements;

public class ads : MonoBehaviour
{
    float gameplayCount;
    // Start is called before the first frame update
    void Start()
    {
        // gameplayCount is a fresh field each time, so this always adds exactly 1 to the stored
        // count.
        gameplayCount++;
        PlayerPrefs.SetFloat("gamecount", gameplayCount + PlayerPrefs.GetFloat("gamecount"));
        // Equality with 3 works because the count only grows by whole steps of 1 and resets to 0
        // here: an ad on every third game.
        if (PlayerPrefs.GetFloat("gamecount") == 3)
        {
            Advertisement.Show();
            PlayerPrefs.SetFloat("gamecount", 0);
        }
    }

    // Update is called once per frame
    void Update()
    {
        Debug.Log(PlayerPrefs.GetFloat("gamecount"));
    }
}
