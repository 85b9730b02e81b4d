using UnityEngine;

public class helpscript : MonoBehaviour
{
    public GameObject helpPanal;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void helpPressed()
    {
        // Shows the help panel; helpBackPressed hides it again.
        helpPanal.SetActive(true);
    }
    public void helpBackPressed()
    {
        helpPanal.SetActive(false);
    }

}
