/*
 * Sets the sprites of this object and of otherplayer once at Start. It uses the Playertool number
 * that the shop's equip handlers store and loads each sprite by name from a Resources folder.
 */
using UnityEngine;

public class spriteChange : MonoBehaviour {
    /// <summary>
    /// Both this object and otherplayer need a SpriteRenderer. Without one, GetComponent returns
    /// null and the sprite assignment throws.
    /// </summary>
    public GameObject otherplayer;

	/// <summary>
	/// GetFloat gives 0 when Playertool was never set, so the basket pair is shown by default. A
	/// value outside 0 to 7 matches no block and leaves both sprites as the scene set them.
	/// </summary>
	void Start () {
        if (PlayerPrefs.GetFloat("Playertool") == 1)
        {
            // Net is the only pair in which this object takes the bottom image. Basket, metalpale,
            // rainbow, japan, taiwan and canada give it the top or up image.
            transform.gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("netbottom");
            otherplayer.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("nettop");
        }
        if (PlayerPrefs.GetFloat("Playertool") == 0)
        {
            transform.gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("baskettop");
            otherplayer.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("basketbottom");
        }
        if (PlayerPrefs.GetFloat("Playertool") == 2)
        {
            transform.gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("metalpaletop");
            otherplayer.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("metalpalebottom");
        }
        if (PlayerPrefs.GetFloat("Playertool") == 3)
        {
            transform.gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("rainbowt");
            otherplayer.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("rainbowb");
        }
        if (PlayerPrefs.GetFloat("Playertool") == 4)
        {
            transform.gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("japan basket up");
            otherplayer.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("japan basket down");
        }
        if (PlayerPrefs.GetFloat("Playertool") == 5)
        {
            transform.gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("circuit bucket clone");
            otherplayer.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("circuit bucket clone clone");
        }
        if (PlayerPrefs.GetFloat("Playertool") == 6)
        {
            transform.gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("taiwan basket up");
            otherplayer.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("taiwan basket down");
        }
        if (PlayerPrefs.GetFloat("Playertool") == 7)
        {
            transform.gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("canada basket up");
            otherplayer.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("canada basket down");
        }
	}
	
	void Update () {
	
	}
}
