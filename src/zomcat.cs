/*
 * When a 2D trigger touches an object tagged zomcat, loads the DeathMenu scene and plays the baa
 * clip at full volume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class zomcat : MonoBehaviour 
    {
    public AudioSource playeraudio;
    public AudioClip baa;
	void Start () {
	
	}
	
	void OnTriggerEnter2D (Collider2D other) {
		if(other.gameObject.tag == "zomcat")
        {
			SceneManager.LoadScene ("DeathMenu");
            playeraudio.PlayOneShot(baa);
            playeraudio.volume = 1;
}
}
	
}
