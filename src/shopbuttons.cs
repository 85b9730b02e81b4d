/*
 * Runs a shop menu in which the coin balance and tool ownership live in PlayerPrefs, not in this
 * object. Start shows the balance and turns on the equip and equipped buttons for tools whose keys
 * are 1. The buy handlers spend coins and set a bought key. The equip handlers write a Playertool
 * number, set one equiped key to 1 and set the other seven to 0. Update then copies every equiped
 * key onto its equipped button each frame, so the buttons follow the stored keys.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Every public void handler takes no arguments, so each can be bound to a UI Button click; the
/// panel and button fields are set in the Inspector.
/// </summary>
public class shopbuttons : MonoBehaviour
{
    /// <summary>
    /// The shop panel, opened by shoppressed and closed by backbuttonpressed.
    /// </summary>
    public GameObject shopPanal;
    public GameObject netButton;
    public GameObject netpanal;
    public GameObject equipButton;
    /// <summary>
    /// This is the net tool's equipped marker. The net, metalpale and basket fields follow a
    /// different naming pattern from the other five tools.
    /// </summary>
    public GameObject equipedbutton;
    public GameObject japanbutton;
    public GameObject japanequipbutton;
    public GameObject japanequipedbutton;
    public GameObject japanpanal;
    public GameObject circuitbutton;
    public GameObject circuitequipbutton;
    public GameObject circuitequipedbutton;
    public GameObject circuitpanal;
    public GameObject taiwanbutton;
    public GameObject taiwanequipbutton;
    public GameObject taiwanequipedbutton;
    public GameObject taiwanpanal;
    public GameObject canadabutton;
    public GameObject canadaequipbutton;
    public GameObject canadaequipedbutton;
    public GameObject canadapanal;
    public GameObject rainowButton;
    public GameObject rainbowpanal;
    public GameObject rainbowequipButton;
    public GameObject rainbowequipedbutton;
    public GameObject metalpalePanal;
    public GameObject equipButtonmetalpale;
    public GameObject equipedbuttonmetalpale;
    public GameObject basketPanal;
    public GameObject equipButtonbasket;
    public GameObject equipedbuttonbasket;
    public GameObject musicPanal;
    /// <summary>
    /// Each is...pressed float is set to 0 or 1 just before it is written to its PlayerPrefs key.
    /// State that must survive a scene load lives in those keys, not in these fields.
    /// </summary>
    private float isnetbuypressed;
    private float ismetalpalebuypressed;
    private float isbasketbuypressed;
    private float israinbowbuypressed;
    private float isjapanbuypressed;
    private float iscircuitbuypressed;
    private float istaiwanbuypressed;
    private float iscanadabuypressed;
    private float isnetequippressed;
    private float ismetalpaleequippressed;
    private float isbasketequippressed;
    private float israinbowequippressed;
    private float isjapanequippressed;
    private float iscircuitequippressed;
    private float istaiwanequippressed;
    private float iscanadaequippressed;
    /// <summary>
    /// Shows the othercoins balance. It is refreshed in Start and after each successful purchase.
    /// </summary>
    public Text kittycoins;


    /// <summary>
    /// Runs once. PlayerPrefs.GetFloat returns 0 for a missing key, so on a fresh install nothing
    /// counts as bought or equipped and the balance shows 0.
    /// </summary>
    void Start()
    {
		// The string concatenation formats the float, so a stored 125 shows as "125".
		kittycoins.text = "" + PlayerPrefs.GetFloat ("othercoins");
        // Bought keys only switch buttons on. A tool whose key is not 1 keeps the active state the
        // scene gave its button.
        if (PlayerPrefs.GetFloat("netbought") == 1)
        {
            equipButton.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("metalbought") == 1)
        {
            equipButtonmetalpale.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("basketbought") == 1)
        {
            equipButtonbasket.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("rainbowbought") == 1)
        {
            rainbowequipButton.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("japanbought") == 1)
        {
            japanequipbutton.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("circuitbought") == 1)
        {
            circuitequipbutton.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("taiwanbought") == 1)
        {
            taiwanequipbutton.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("canadabought") == 1)
        {
            canadaequipbutton.SetActive(true);
        }
        // Equipped markers are set here so they are right on the first frame. Update repeats these
        // checks and can also switch markers off.
        if (PlayerPrefs.GetFloat("netequiped") == 1)
        {
            equipedbutton.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("metalequiped") == 1)
        {
            equipedbuttonmetalpale.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("basketequiped") == 1)
        {
            equipedbuttonbasket.SetActive(true);

        }
        if (PlayerPrefs.GetFloat("rainbowequiped") == 1)
        {
            rainbowequipedbutton.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("japanequiped") == 1)
        {
            japanequipedbutton.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("circuitequiped") == 1)
        {
            circuitequipedbutton.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("taiwanequiped") == 1)
        {
            taiwanequipedbutton.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("canadaequiped") == 1)
        {
            canadaequipedbutton.SetActive(true);
        }
    }

    /// <summary>
    /// Polls all eight equiped keys every frame, so each marker follows its key even when an equip
    /// handler did not touch that marker. For example, after netequipbuttonpressed sets
    /// rainbowequiped to 0, the next frame hides rainbowequipedbutton.
    /// </summary>
    void Update()
    {
        if (PlayerPrefs.GetFloat("netequiped") == 1)
        {
            equipedbutton.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("metalequiped") == 1)
        {
            equipedbuttonmetalpale.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("basketequiped") == 1)
        {
            equipedbuttonbasket.SetActive(true);

        }
        if (PlayerPrefs.GetFloat("rainbowequiped") == 1)
        {
            rainbowequipedbutton.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("japanequiped") == 1)
        {
            japanequipedbutton.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("circuitequiped") == 1)
        {
            circuitequipedbutton.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("taiwanequiped") == 1)
        {
            taiwanequipedbutton.SetActive(true);
        }
        if (PlayerPrefs.GetFloat("canadaequiped") == 1)
        {
            canadaequipedbutton.SetActive(true);
        }
        // A stored value other than 0 or 1 matches neither block, so the marker keeps its current
        // state.
        if (PlayerPrefs.GetFloat("netequiped") == 0)
        {
            equipedbutton.SetActive(false);
        }
        if (PlayerPrefs.GetFloat("metalequiped") == 0)
        {
            equipedbuttonmetalpale.SetActive(false);
        }
        if (PlayerPrefs.GetFloat("basketequiped") == 0)
        {
            equipedbuttonbasket.SetActive(false);

        }
        if (PlayerPrefs.GetFloat("rainbowequiped") == 0)
        {
            rainbowequipedbutton.SetActive(false);
        }
        if (PlayerPrefs.GetFloat("japanequiped") == 0)
        {
            japanequipedbutton.SetActive(false);
        }
        if (PlayerPrefs.GetFloat("circuitequiped") == 0)
        {
            circuitequipedbutton.SetActive(false);
        }
        if (PlayerPrefs.GetFloat("taiwanequiped") == 0)
        {
            taiwanequipedbutton.SetActive(false);
        }
        if (PlayerPrefs.GetFloat("canadaequiped") == 0)
        {
            canadaequipedbutton.SetActive(false);
        }
    }
    /// <summary>
    /// Opens the shop panel; the tool panels are opened separately by their own handlers.
    /// </summary>
    public void shoppressed()
    {
        shopPanal.SetActive(true);
    }
    public void musicpressed()
    {
        musicPanal.SetActive(true);
    }
    /// <summary>
    /// Each ...buttonpressed handler opens the detail panel of one tool, and the matching
    /// ...backpressed handler further down closes it.
    /// </summary>
    public void netbuttonpressed()
    {
        netpanal.SetActive(true);
    }
    public void metalpalebuttonpressed()
    {
        metalpalePanal.SetActive(true);
    }
    public void basketbuttonpressed()
    {
        basketPanal.SetActive(true);
    }
    public void rainbowbuttonpressed()
    {
        rainbowpanal.SetActive(true);
    }
    public void japanbuttonpressed()
    {
        japanpanal.SetActive(true);
    }
    public void circuitbuttonpressed()
    {
        circuitpanal.SetActive(true);
    }
    public void taiwanbuttonpressed()
    {
        taiwanpanal.SetActive(true);
    }
    public void canadabuttonpressed()
    {
        canadapanal.SetActive(true);
    }
    /// <summary>
    /// Buy handlers for the cheaper tools cost 50 coins, the others cost 75. With too few coins
    /// nothing happens, and no message is shown. A tool already bought is not sold again.
    /// </summary>
    public void netbuypressed()
    {
        // With 60 coins and netbought 0 the check passes and the balance becomes 10. A second
        // press then fails because netbought is now 1, so a tool is never charged twice.
        if (PlayerPrefs.GetFloat("othercoins") >= 50 && PlayerPrefs.GetFloat("netbought") != 1)
        {
            equipButton.SetActive(true);
            // The balance is read again from PlayerPrefs, and the label is refreshed from the
            // stored value so it matches what Start would show.
            PlayerPrefs.SetFloat("othercoins", PlayerPrefs.GetFloat("othercoins") - 50);
            kittycoins.text = "" + PlayerPrefs.GetFloat("othercoins");
            isnetbuypressed = 1;
            // Start reads this key on later loads to show the equip button again.
            PlayerPrefs.SetFloat("netbought", isnetbuypressed);
        }
    }
    public void metalbuypressed()
    {
        if (PlayerPrefs.GetFloat("othercoins") >= 50 && PlayerPrefs.GetFloat("metalbought") != 1)
        {
            equipButtonmetalpale.SetActive(true);
            PlayerPrefs.SetFloat("othercoins", PlayerPrefs.GetFloat("othercoins") - 50);
            kittycoins.text = "" + PlayerPrefs.GetFloat("othercoins");
            ismetalpalebuypressed = 1;
            PlayerPrefs.SetFloat("metalbought", ismetalpalebuypressed);
        }
    }
    public void basketbuypressed()
    {
        if (PlayerPrefs.GetFloat("othercoins") >= 50 && PlayerPrefs.GetFloat("basketbought") != 1)
        {
            equipButtonbasket.SetActive(true);
            PlayerPrefs.SetFloat("othercoins", PlayerPrefs.GetFloat("othercoins") - 50);
            kittycoins.text = "" + PlayerPrefs.GetFloat("othercoins");
            isbasketbuypressed = 1;
            PlayerPrefs.SetFloat("basketbought", isbasketbuypressed);
        }
    }
    public void rainbowbuypressed()
    {
        if (PlayerPrefs.GetFloat("othercoins") >= 50 && PlayerPrefs.GetFloat("rainbowbought") != 1)
        {
            rainbowequipButton.SetActive(true);
            PlayerPrefs.SetFloat("othercoins", PlayerPrefs.GetFloat("othercoins") - 50);
            kittycoins.text = "" + PlayerPrefs.GetFloat("othercoins");
            israinbowbuypressed = 1;
            PlayerPrefs.SetFloat("rainbowbought", israinbowbuypressed);
        }
    }
    public void japanbuypressed()
    {
        // The remaining four tools cost 75. With 100 coins the balance drops to 25; with 74
        // nothing changes.
        if (PlayerPrefs.GetFloat("othercoins") >= 75 && PlayerPrefs.GetFloat("japanbought") != 1)
        {
            japanequipbutton.SetActive(true);
            PlayerPrefs.SetFloat("othercoins", PlayerPrefs.GetFloat("othercoins") - 75);
            kittycoins.text = "" + PlayerPrefs.GetFloat("othercoins");
            isjapanbuypressed = 1;
            PlayerPrefs.SetFloat("japanbought", isjapanbuypressed);
        }
    }
    public void circuitbuypressed()
    {
        if (PlayerPrefs.GetFloat("othercoins") >= 75 && PlayerPrefs.GetFloat("circuitbought") != 1)
        {
            circuitequipbutton.SetActive(true);
            PlayerPrefs.SetFloat("othercoins", PlayerPrefs.GetFloat("othercoins") - 75);
            kittycoins.text = "" + PlayerPrefs.GetFloat("othercoins");
            iscircuitbuypressed = 1;
            PlayerPrefs.SetFloat("circuitbought", iscircuitbuypressed);
        }
    }
    public void taiwanbuypressed()
    {
        if (PlayerPrefs.GetFloat("othercoins") >= 75 && PlayerPrefs.GetFloat("taiwanbought") != 1)
        {
            taiwanequipbutton.SetActive(true);
            PlayerPrefs.SetFloat("othercoins", PlayerPrefs.GetFloat("othercoins") - 75);
            kittycoins.text = "" + PlayerPrefs.GetFloat("othercoins");
            istaiwanbuypressed = 1;
            PlayerPrefs.SetFloat("taiwanbought", istaiwanbuypressed);
        }
    }
    public void canadabuypressed()
    {
        if (PlayerPrefs.GetFloat("othercoins") >= 75 && PlayerPrefs.GetFloat("canadabought") != 1)
        {
            canadaequipbutton.SetActive(true);
            PlayerPrefs.SetFloat("othercoins", PlayerPrefs.GetFloat("othercoins") - 75);
            kittycoins.text = "" + PlayerPrefs.GetFloat("othercoins");
            iscanadabuypressed = 1;
            PlayerPrefs.SetFloat("canadabought", iscanadabuypressed);
        }
    }
    /// <summary>
    /// Closes only the shop panel; any open tool panel keeps its state.
    /// </summary>
    public void backbuttonpressed()
    {
        shopPanal.SetActive(false);
    }
    /// <summary>
    /// Writes Playertool 3, which spriteChange reads at its Start to pick the rainbow sprites. This
    /// handler and the other seven equip handlers set their own equiped key to 1 and the other
    /// seven to 0, so after any of them runs exactly one equiped key is 1.
    /// </summary>
    public void rainbowequipbuttonpressed()
    {
        PlayerPrefs.SetFloat("Playertool", 3);
        rainbowequipedbutton.SetActive(true);
        israinbowequippressed = 1;
        PlayerPrefs.SetFloat("rainbowequiped", israinbowequippressed);
        // Only some other markers are hidden directly here. Update hides the rest on the next
        // frame, because their keys are now 0.
        equipedbuttonmetalpale.SetActive(false);
        ismetalpaleequippressed = 0;
        isbasketequippressed = 0;
        isnetequippressed = 0;
        iscircuitequippressed = 0;
        isjapanequippressed = 0;
        istaiwanequippressed = 0;
        iscanadaequippressed = 0;
        PlayerPrefs.SetFloat("netequiped", isnetequippressed);
        PlayerPrefs.SetFloat("metalequiped", ismetalpaleequippressed);
        PlayerPrefs.SetFloat("basketequiped", isbasketequippressed);
        PlayerPrefs.SetFloat("circuitequiped", iscircuitequippressed);
        PlayerPrefs.SetFloat("japanequiped", isjapanequippressed);
        PlayerPrefs.SetFloat("taiwanequiped", istaiwanequippressed);
        PlayerPrefs.SetFloat("canadaequiped", iscanadaequippressed);
    }
    /// <summary>
    /// Playertool 2 selects the metalpale sprite pair in spriteChange.
    /// </summary>
    public void metalpaleequipbuttonpressed()
    {
        PlayerPrefs.SetFloat("Playertool", 2);
        equipedbuttonmetalpale.SetActive(true);
        ismetalpaleequippressed = 1;
        PlayerPrefs.SetFloat("metalequiped", ismetalpaleequippressed);
        equipedbutton.SetActive(false);
        isnetequippressed = 0;
        isbasketequippressed = 0;
        israinbowequippressed = 0;
        iscircuitequippressed = 0;
        isjapanequippressed = 0;
        istaiwanequippressed = 0;
        iscanadaequippressed = 0;
        PlayerPrefs.SetFloat("netequiped", isnetequippressed);
        PlayerPrefs.SetFloat("basketequiped", isbasketequippressed);
        PlayerPrefs.SetFloat("rainbowequiped", israinbowequippressed);
        PlayerPrefs.SetFloat("circuitequiped", iscircuitequippressed);
        PlayerPrefs.SetFloat("japanequiped", isjapanequippressed);
        PlayerPrefs.SetFloat("taiwanequiped", istaiwanequippressed);
        PlayerPrefs.SetFloat("canadaequiped", iscanadaequippressed);
    }
    /// <summary>
    /// Playertool 0 is also what GetFloat returns when the key was never written, so the basket
    /// sprites are used until another tool is equipped.
    /// </summary>
    public void basketequipbuttonpressed()
    {
        PlayerPrefs.SetFloat("Playertool", 0);
        equipedbuttonbasket.SetActive(true);
        isbasketequippressed = 1;
        PlayerPrefs.SetFloat("basketequiped", isbasketequippressed);
        equipedbutton.SetActive(false);
        equipedbuttonmetalpale.SetActive(false);
        isnetequippressed = 0;
        ismetalpaleequippressed = 0;
        israinbowequippressed = 0;
        iscircuitequippressed = 0;
        isjapanequippressed = 0;
        istaiwanequippressed = 0;
        iscanadaequippressed = 0;
        PlayerPrefs.SetFloat("netequiped", isnetequippressed);
        PlayerPrefs.SetFloat("metalequiped", ismetalpaleequippressed);
        PlayerPrefs.SetFloat("rainbowequiped", israinbowequippressed);
        PlayerPrefs.SetFloat("circuitequiped", iscircuitequippressed);
        PlayerPrefs.SetFloat("japanequiped", isjapanequippressed);
        PlayerPrefs.SetFloat("taiwanequiped", istaiwanequippressed);
        PlayerPrefs.SetFloat("canadaequiped", iscanadaequippressed);
    }

    /// <summary>
    /// Playertool 1 selects the net sprite pair in spriteChange.
    /// </summary>
    public void netequipbuttonpressed()
    {
        PlayerPrefs.SetFloat("Playertool", 1);
        equipedbutton.SetActive(true);
        isnetequippressed = 1;
        PlayerPrefs.SetFloat("netequiped", isnetequippressed);
        equipedbuttonbasket.SetActive(false);
        equipedbuttonmetalpale.SetActive(false);
        isbasketequippressed = 0;
        ismetalpaleequippressed = 0;
        israinbowequippressed = 0;
        iscircuitequippressed = 0;
        isjapanequippressed = 0;
        istaiwanequippressed = 0;
        iscanadaequippressed = 0;
        PlayerPrefs.SetFloat("basketequiped", isbasketequippressed);
        PlayerPrefs.SetFloat("metalequiped", ismetalpaleequippressed);
        PlayerPrefs.SetFloat("rainbowequiped", israinbowequippressed);
        PlayerPrefs.SetFloat("circuitequiped", iscircuitequippressed);
        PlayerPrefs.SetFloat("japanequiped", isjapanequippressed);
        PlayerPrefs.SetFloat("taiwanequiped", istaiwanequippressed);
        PlayerPrefs.SetFloat("canadaequiped", iscanadaequippressed);
    }
    /// <summary>
    /// Playertool 4 selects the japan sprite pair in spriteChange.
    /// </summary>
    public void japanequipbuttonpressed()
    {
        PlayerPrefs.SetFloat("Playertool", 4);
        japanequipedbutton.SetActive(true);
        isjapanequippressed = 1;
        PlayerPrefs.SetFloat("japanequiped", isjapanequippressed);
        equipedbuttonbasket.SetActive(false);
        equipedbuttonmetalpale.SetActive(false);
        isbasketequippressed = 0;
        ismetalpaleequippressed = 0;
        israinbowequippressed = 0;
        isnetequippressed = 0;
        iscircuitequippressed = 0;
        istaiwanequippressed = 0;
        iscanadaequippressed = 0;
        PlayerPrefs.SetFloat("basketequiped", isbasketequippressed);
        PlayerPrefs.SetFloat("metalequiped", ismetalpaleequippressed);
        PlayerPrefs.SetFloat("rainbowequiped", israinbowequippressed);
        PlayerPrefs.SetFloat("circuitequiped", iscircuitequippressed);
        PlayerPrefs.SetFloat("netequiped", isnetequippressed);
        PlayerPrefs.SetFloat("taiwanequiped", istaiwanequippressed);
        PlayerPrefs.SetFloat("canadaequiped", iscanadaequippressed);
    }
    /// <summary>
    /// Playertool 5 selects the circuit sprite pair in spriteChange.
    /// </summary>
    public void circuitequipbuttonpressed()
    {
        PlayerPrefs.SetFloat("Playertool", 5);
        circuitequipedbutton.SetActive(true);
        iscircuitequippressed = 1;
        PlayerPrefs.SetFloat("circuitequiped", iscircuitequippressed);
        equipedbuttonbasket.SetActive(false);
        equipedbuttonmetalpale.SetActive(false);
        isbasketequippressed = 0;
        ismetalpaleequippressed = 0;
        israinbowequippressed = 0;
        isnetequippressed = 0;
        isjapanequippressed = 0;
        istaiwanequippressed = 0;
        iscanadaequippressed = 0;
        PlayerPrefs.SetFloat("basketequiped", isbasketequippressed);
        PlayerPrefs.SetFloat("metalequiped", ismetalpaleequippressed);
        PlayerPrefs.SetFloat("rainbowequiped", israinbowequippressed);
        PlayerPrefs.SetFloat("netequiped", isnetequippressed);
        PlayerPrefs.SetFloat("japanequiped", isjapanequippressed);
        PlayerPrefs.SetFloat("taiwanequiped", istaiwanequippressed);
        PlayerPrefs.SetFloat("canadaequiped", iscanadaequippressed);
    }
    /// <summary>
    /// Playertool 6 selects the taiwan sprite pair in spriteChange.
    /// </summary>
    public void taiwanequipbuttonpressed()
    {
        PlayerPrefs.SetFloat("Playertool", 6);
        taiwanequipedbutton.SetActive(true);
        istaiwanequippressed = 1;
        PlayerPrefs.SetFloat("taiwanequiped", istaiwanequippressed);
        equipedbuttonbasket.SetActive(false);
        equipedbuttonmetalpale.SetActive(false);
        isbasketequippressed = 0;
        ismetalpaleequippressed = 0;
        israinbowequippressed = 0;
        isnetequippressed = 0;
        isjapanequippressed = 0;
        iscircuitequippressed = 0;
        iscanadaequippressed = 0;
        PlayerPrefs.SetFloat("basketequiped", isbasketequippressed);
        PlayerPrefs.SetFloat("metalequiped", ismetalpaleequippressed);
        PlayerPrefs.SetFloat("rainbowequiped", israinbowequippressed);
        PlayerPrefs.SetFloat("netequiped", isnetequippressed);
        PlayerPrefs.SetFloat("japanequiped", isjapanequippressed);
        PlayerPrefs.SetFloat("circuitequiped", iscircuitequippressed);
        PlayerPrefs.SetFloat("canadaequiped", iscanadaequippressed);
    }
    /// <summary>
    /// Playertool 7 selects the canada sprite pair in spriteChange.
    /// </summary>
    public void canadaequipbuttonpressed()
    {
        PlayerPrefs.SetFloat("Playertool", 7);
        canadaequipedbutton.SetActive(true);
        iscanadaequippressed = 1;
        PlayerPrefs.SetFloat("canadaequiped", iscanadaequippressed);
        equipedbuttonbasket.SetActive(false);
        equipedbuttonmetalpale.SetActive(false);
        isbasketequippressed = 0;
        ismetalpaleequippressed = 0;
        israinbowequippressed = 0;
        isnetequippressed = 0;
        isjapanequippressed = 0;
        iscircuitequippressed = 0;
        istaiwanequippressed = 0;
        PlayerPrefs.SetFloat("basketequiped", isbasketequippressed);
        PlayerPrefs.SetFloat("metalequiped", ismetalpaleequippressed);
        PlayerPrefs.SetFloat("rainbowequiped", israinbowequippressed);
        PlayerPrefs.SetFloat("netequiped", isnetequippressed);
        PlayerPrefs.SetFloat("japanequiped", isjapanequippressed);
        PlayerPrefs.SetFloat("circuitequiped", iscircuitequippressed);
        PlayerPrefs.SetFloat("taiwanequiped", istaiwanequippressed);
    }
    /// <summary>
    /// Each back handler hides only its own tool panel. The shop panel stays open until
    /// backbuttonpressed runs.
    /// </summary>
    public void netbackpressed()
    {
        netpanal.SetActive(false);
    }
    public void metalpalebackpressed()
    {
        metalpalePanal.SetActive(false);
    }
    public void basketbackpressed()
    {
        basketPanal.SetActive(false);
    }
    /// <summary>
    /// Closes the music panel that musicpressed opened.
    /// </summary>
    public void musicbackpressed()
    {
        musicPanal.SetActive(false);
    }
    public void rainbowbackpressed()
    {
        rainbowpanal.SetActive(false);
    }
    public void japanbackpressed()
    {
        japanpanal.SetActive(false);
    }
    public void circuitbackpressed()
    {
        circuitpanal.SetActive(false);
    }
    public void taiwanbackpressed()
    {
        taiwanpanal.SetActive(false);
    }
    public void canadabackpressed()
    {
        canadapanal.SetActive(false);
    }
}
