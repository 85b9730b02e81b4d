using UnityEngine;

public class goldCat : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
       
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        
        // Matches the same tag coin.cs uses to award coins.
        if(other.gameObject.tag == "goldcat")
        {
            
        }
    }
}
