using UnityEngine;

public class louldornot2 : MonoBehaviour
{
    public AudioSource backMusic;
    // Start is called before the first frame update
    void Start()
    {
        // Sets the louder level, unlike audioloudornot's 0.09.
        backMusic.volume = 0.8f;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
