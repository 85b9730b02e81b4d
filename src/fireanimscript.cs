using UnityEngine;

public class fireanimscript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Restarts the "death" state from time 0 on any layer as soon as the object appears.
        GetComponent<Animator>().Play("death", -1, 0);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
