using UnityEngine;

public class audioloudornot : MonoBehaviour
{
    public AudioSource backMusic;
    // Start is called before the first frame update
    void Start()
    {
        // Sets the quiet music level, matching musicon in audiomanager.
        backMusic.volume = 0.09f;
    }

    // Update is called once per frame
    void Update()
    {
       
    }
}
