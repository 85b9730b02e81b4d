/*
 * Picks one of three sky looks at startup (grey with rain, plain blue, or blue with snow) and
 * saves the pick under "wichcolor" in PlayerPrefs.
 */
using UnityEngine;

public class background : MonoBehaviour
{
    public GameObject rain; 
    public GameObject snow;
    Camera cm;
    Color32 greySky = new Color32(128, 128, 128, 128);
    Color32 blueSky = new Color32(26, 186, 218,1);
    int whichColor;
    // Start is called before the first frame update
    void Start()
    {
        // The integer overload excludes the upper bound, so this yields only 1, 2 or 3.
        whichColor = Random.Range(1, 4);
        cm = GetComponent<Camera>();
        PlayerPrefs.SetFloat("wichcolor", whichColor);

        if (whichColor == 3)
        {
            cm.backgroundColor = greySky;
            rain.SetActive(true);

        }
        if (whichColor == 1)
        {
            cm.backgroundColor = blueSky;
        }
        if (whichColor == 2)
        {
            cm.backgroundColor = blueSky;
            snow.SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {
        Debug.Log(whichColor);
    }
}
