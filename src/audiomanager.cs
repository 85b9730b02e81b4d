using UnityEngine;

public class audiomanager : MonoBehaviour
{
    public AudioSource backMusic;
    // Start is called before the first frame update
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
        // Marks the object to survive scene loads; calling it every frame repeats the same mark.
        DontDestroyOnLoad(this.gameObject);
    }
    public void nomusic()
    {
        // Mutes by volume only, so playback position is kept and musicon restores 0.09.
        backMusic.volume = 0f;
    }
    public void musicon()
    {
        backMusic.volume = 0.09f;
    }
}
