// One test for each job of the game, through the host's scene builders and frames as the
// program joins the scripts, then the rules that the jobs rest on.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

// The engine's state is shared, as in one running game.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    /// <summary>
    /// GameObject.Find skips hidden objects and takes the oldest match, so a name that is hidden or
    /// absent ends in a NullReferenceException rather than a failed assertion.
    /// </summary>
    static T Find<T>(string name) where T : Component
    {
        return GameObject.Find(name).GetComponent<T>();
    }

    // A new run, played from the home screen into its first round.
    static Host Play()
    {
        // The constructor empties the live objects and PlayerPrefs and loads the home screen;
        // "button" then runs, in one frame, every public parameterless method of that name, and
        // the scene asked for loads at that frame's end.
        Host host = new Host();
        host.Do("button");
        return host;
    }

    [Fact]
    public void CatsFallInRangeWithTheirGravityAndTheSpawnerMeetingThePlayerTakesTheCat()
    {
        Host host = Play();
        catfall fall = Find<catfall>("spawner");
        // At a deltaTime of 1/60 this is 1200 frames; clones are found by the "(Clone)" suffix
        // that Instantiate gives, and they keep their template's tag.
        host.Do("wait 20");
        List<GameObject> copies = GameObject.live.FindAll(o => o.name.EndsWith("(Clone)"));
        Assert.Equal(6, copies.Count);
        foreach (GameObject copy in copies)
        {
            Assert.Contains(copy.tag, new[] { "cat", "purpleCat", "goldcat", "zomcat" });
            Assert.InRange(copy.transform.position.x, -1.25f, 1.25f);
        }
        // fall.cat is the cat built into the scene, not a template, so its own body's gravity is
        // the one checked.
        Assert.Equal(0.2f, fall.cat.GetComponent<Rigidbody2D>().gravityScale);
        // Meet runs one frame in which each side's OnTriggerEnter2D hears of the other's
        // Collider2D; the Destroy stub removes from live at once, so the next line sees the
        // result.
        host.Meet(fall.gameObject, GameObject.Find("Player"));
        Assert.DoesNotContain(fall.cat, GameObject.live);
    }

    [Fact]
    public void TheNextDelayIsThreeSecondsUnderScoreFourElseTheBandsStepAddedToTheLeftover()
    {
        Host host = Play();
        catfall fall = Find<catfall>("spawner");
        // A timer just above zero runs out in the next frame; at score 0 the next delay is 3.
        fall.timer = 0.01f;
        host.Frame(null);
        Assert.Equal(3f, fall.timer);
        Find<scoremanager>("Player").currentscore = 10;
        fall.timer = 0.01f;
        host.Frame(null);
        // Worked: 0.01 less one frame of 0.0167 plus 1.3 gives about 1.2933, checked to four
        // places, so the step is added to the leftover rather than replacing it.
        Assert.Equal(0.01f - 1 / 60f + 1.3f, fall.timer, 0.0001f);
    }

    [Fact]
    public void ACatScoresOneAPurpleCatTwoWithASoundAndTheHighScoreNeverFalls()
    {
        Host host = Play();
        catfall fall = Find<catfall>("spawner");
        // catch takes the oldest falling cat, which is fall.cat because the templates are out of
        // live; "boop" is a clip that Wire named after its field, and Changes reports it once.
        Assert.Contains("Player plays: boop", host.Do("catch"));
        Assert.Equal("1", Find<Text>("score").text);
        // The purple template is out of live, but Meet sends it the messages anyway; the score
        // goes from 1 to 3.
        Assert.Contains("Player plays: boop", host.Meet(GameObject.Find("Player"), fall.purpleCat));
        Assert.Equal("3", Find<Text>("score").text);
        Assert.Equal(3, PlayerPrefs.GetFloat("yourScore"));
        // A cat meeting the ground ends the round; the next round starts yourScore at 0 while
        // highscore keeps 3.
        host.Meet(fall.cat, GameObject.Find("ground"));
        host.Do("button");
        Assert.Equal(0, PlayerPrefs.GetFloat("yourScore"));
        Assert.Equal(3, PlayerPrefs.GetFloat("highscore"));
    }

    [Fact]
    public void AGoldCatGivesACoinWithItsSound()
    {
        Host host = Play();
        // Like the purple cat, the gold template meets the player directly; coinCountText is a
        // Text that Wire made for that field.
        Assert.Contains("Player plays: ding", host.Meet(GameObject.Find("Player"), Find<catfall>("spawner").goldCat));
        Assert.Equal("1", Find<Text>("coinCountText").text);
        Assert.Equal(1, PlayerPrefs.GetFloat("coins"));
    }

    [Fact]
    public void ACatOnTheGroundOrAZombieCatCaughtEndsTheRoundAnOrdinaryCatchDoesNot()
    {
        Host host = Play();
        // An ordinary catch keeps the round running; catching the zombie cat loads the death menu
        // at the end of the Meet frame, and a miss in a later round does the same.
        host.Do("catch");
        Assert.Equal("InGameScene", host.scene);
        host.Meet(GameObject.Find("Player"), Find<catfall>("spawner").zomCat);
        Assert.Equal("DeathMenu", host.scene);
        host.Do("button");
        host.Do("miss");
        Assert.Equal("DeathMenu", host.scene);
    }

    [Fact]
    public void TheDeathMenuFoldsInTheRoundsCoinsOnceShowsTheResultsAndLeadsOn()
    {
        Host host = Play();
        catfall fall = Find<catfall>("spawner");
        // Gold adds no score and one coin, and purple adds two, so the menu shows score 2, coins 1
        // and high score 2.
        host.Meet(GameObject.Find("Player"), fall.goldCat);
        host.Meet(GameObject.Find("Player"), fall.purpleCat);
        host.Do("miss");
        Assert.Equal("DeathMenu", host.scene);
        Assert.Equal("2", Find<Text>("score").text);
        Assert.Equal("1", Find<Text>("coins").text);
        Assert.Equal("2", Find<Text>("highscore").text);
        host.Do("homebutton");
        Assert.Equal("DeathMenu 1", host.scene);
        // Coins still read 1 on the home screen, so the round's coin is folded in only once.
        Assert.Equal("1", Find<Text>("coins").text);
        // A second round and its end still lead back into the game.
        host.Do("button");
        host.Do("miss");
        host.Do("button");
        Assert.Equal("InGameScene", host.scene);
    }

    [Fact]
    public void TheShopOpensAndClosesSellsAtAnExactBalanceAndNothingOneCoinShortOrTwice()
    {
        Host host = new Host();
        shopbuttons shop = Find<shopbuttons>("shop");
        // Both panels start hidden because Wire hides fields whose names hold "panal" or "equip".
        host.Do("shoppressed");
        host.Do("japanbuttonpressed");
        Assert.True(shop.shopPanal.activeSelf && shop.japanpanal.activeSelf);
        // 74 and 75 coins bracket the Japan price: one coin short buys nothing, and the exact sum
        // shows the equip button and leaves kittycoins at 0.
        PlayerPrefs.SetFloat("othercoins", 74);
        host.Do("japanbuypressed");
        Assert.False(shop.japanequipbutton.activeSelf);
        PlayerPrefs.SetFloat("othercoins", 75);
        host.Do("japanbuypressed");
        Assert.True(shop.japanequipbutton.activeSelf);
        Assert.Equal("0", Find<Text>("kittycoins").text);
        // The net costs 50 in the same way, and a second purchase leaves a fresh 50 coins
        // untouched.
        PlayerPrefs.SetFloat("othercoins", 49);
        host.Do("netbuypressed");
        Assert.Equal(0, PlayerPrefs.GetFloat("netbought"));
        PlayerPrefs.SetFloat("othercoins", 50);
        host.Do("netbuypressed");
        Assert.Equal(1, PlayerPrefs.GetFloat("netbought"));
        Assert.Equal(0, PlayerPrefs.GetFloat("othercoins"));
        PlayerPrefs.SetFloat("othercoins", 50);
        host.Do("netbuypressed");
        Assert.Equal(50, PlayerPrefs.GetFloat("othercoins"));
        host.Do("japanbackpressed");
        host.Do("backbuttonpressed");
        Assert.False(shop.shopPanal.activeSelf || shop.japanpanal.activeSelf);
    }

    [Fact]
    public void EquippingOneToolClearsEveryOtherFlagAndMarker()
    {
        Host host = new Host();
        shopbuttons shop = Find<shopbuttons>("shop");
        // Equipping the net first leaves a flag that equipping the rainbow must clear; the rainbow
        // writes Playertool 3.
        host.Do("netequipbuttonpressed");
        host.Do("rainbowequipbuttonpressed");
        Assert.Equal(3, PlayerPrefs.GetFloat("Playertool"));
        Assert.True(shop.rainbowequipedbutton.activeSelf);
        Assert.False(shop.equipedbutton.activeSelf);
        foreach (string tool in new[] { "net", "metal", "basket", "japan", "circuit", "taiwan", "canada" })
        {
            Assert.Equal(0, PlayerPrefs.GetFloat(tool + "equiped"));
        }
    }

    [Fact]
    public void OpeningTheShopAgainRestoresWhatWasBoughtAndEquipped()
    {
        Host host = new Host();
        // PlayerPrefs outlive scene loads, so the rebuilt shop's Start, run in the home screen's
        // first frame, restores the basket as bought and equipped; the shop object is new, hence
        // the fresh Find.
        PlayerPrefs.SetFloat("othercoins", 50);
        host.Do("basketbuypressed");
        host.Do("basketequipbuttonpressed");
        host.Do("button");
        host.Do("miss");
        host.Do("homebutton");
        shopbuttons shop = Find<shopbuttons>("shop");
        Assert.True(shop.equipButtonbasket.activeSelf && shop.equipedbuttonbasket.activeSelf);
        Assert.False(shop.equipButton.activeSelf || shop.equipedbutton.activeSelf);
    }

    [Fact]
    public void TheBasketHalvesTakeTheEquippedToolsSpritesTheBasketByDefaultTheNetTurned()
    {
        // The Resources stub returns a sprite only when Resources/<name>.png sits beside the build
        // output, so these names need those files.
        Play();
        Assert.Equal("baskettop", Find<SpriteRenderer>("basket top").sprite.name);
        Assert.Equal("basketbottom", Find<SpriteRenderer>("basket bottom").sprite.name);
        // A second Host starts a fresh run; with the net equipped, the halves swap and the top
        // takes netbottom.
        Host host = new Host();
        host.Do("netequipbuttonpressed");
        host.Do("button");
        Assert.Equal("netbottom", Find<SpriteRenderer>("basket top").sprite.name);
        Assert.Equal("nettop", Find<SpriteRenderer>("basket bottom").sprite.name);
    }

    [Fact]
    public void LeftAndRightSetTheVelocityAndHideTheirButtonZeroStops()
    {
        Host host = Play();
        // The stub body has no physics, so the position stays (0, 0) and only the velocity
        // changes; each direction hides its own button, and zero reports just the stop.
        Assert.Equal(new[] { "Player body: at (0, 0), velocity (-6, 0)", "moveleft: hidden" }, host.Do("left"));
        Assert.Equal(new[] { "Player body: at (0, 0), velocity (0, 0)" }, host.Do("zero"));
        Assert.Equal(new[] { "Player body: at (0, 0), velocity (6, 0)", "moveright: hidden" }, host.Do("right"));
    }

    [Fact]
    public void TheMusicSurvivesTheScenesAndTakesEachScenesLevel()
    {
        Host host = new Host();
        AudioSource music = Find<AudioSource>("AudioManager");
        // The home screen's music starts at 0.8; off sets 0 and on sets 0.09.
        Assert.Equal(0.8f, music.volume);
        host.Do("nomusic");
        Assert.Equal(0f, music.volume);
        host.Do("musicon");
        Assert.Equal(0.09f, music.volume);
        host.Do("button");
        // Load drops every object not marked keptOnLoad, so finding the same source in the round
        // means it was kept, and its level carries over; the death menu then sets 0.8 again.
        Assert.Same(music, Find<AudioSource>("AudioManager"));
        Assert.Equal(0.09f, music.volume);
        host.Do("miss");
        Assert.Equal(0.8f, music.volume);
    }

    [Fact]
    public void TheWeatherIsGreySkyAndRainBlueSkyAndSnowOrBlueSky()
    {
        Host host = new Host();
        HashSet<float> seen = new HashSet<float>();
        // Rounds go on until three different weather values are seen, and the test fails after 30.
        for (int round = 0; seen.Count < 3; round++)
        {
            Assert.True(round < 30);
            host.Do("button");
            float weather = PlayerPrefs.GetFloat("wichcolor");
            background sky = Find<background>("Main Camera");
            // Color32 converts to Color channel by channel over 255, so 128 gives about 0.502;
            // value 3 means grey sky with rain, 2 means blue sky with snow.
            Assert.Equal((Color)(weather == 3 ? new Color32(128, 128, 128, 128) : new Color32(26, 186, 218, 1)), sky.GetComponent<Camera>().backgroundColor);
            Assert.Equal(weather == 3, sky.rain.activeSelf);
            Assert.Equal(weather == 2, sky.snow.activeSelf);
            seen.Add(weather);
            host.Do("miss");
        }
    }

    [Fact]
    public void ACloudComesEveryOneAndAHalfSecondsFromEachSpawnPointInTurnMovingRight()
    {
        Host host = new Host();
        // 1.6 s is 96 frames; the first clone is listed among other changes, and the second is
        // named "cloud(Clone) 2" because Screen numbers duplicate names from 2; it sits at the
        // second spawn point, unmoved without physics.
        Assert.Contains("cloud(Clone) body: at (-4.3, 3), velocity (2, 0)", host.Do("wait 1.6"));
        Assert.Equal(new[] { "cloud(Clone) 2 body: at (-4.3, 1.5), velocity (2, 0)" }, host.Do("wait 1.6"));
    }

    [Fact]
    public void EveryThirdGameAsksForAnAd()
    {
        Host host = Play();
        // Play started the first round; by the start of the third, one ad has been asked for and
        // gamecount is back to 0.
        host.Do("miss");
        host.Do("button");
        Assert.Equal(0, Advertisement.shown);
        host.Do("miss");
        host.Do("button");
        Assert.Equal(1, Advertisement.shown);
        Assert.Equal(0, PlayerPrefs.GetFloat("gamecount"));
    }

    [Fact]
    public void HelpOpensAndCloses()
    {
        Host host = new Host();
        // Wire hides helpPanal, so opening it counts as a change, and closing it is the only
        // change.
        Assert.Contains("helpPanal: shown", host.Do("helpPressed"));
        Assert.Equal(new[] { "helpPanal: hidden" }, host.Do("helpBackPressed"));
    }

    [Fact]
    public void TheFirePlaysDeathFromTheStart()
    {
        Play();
        // Load's first frame of the round already left the fire playing death from time 0.
        Animator fire = Find<Animator>("fire");
        Assert.Equal("death", fire.state);
        Assert.Equal(0f, fire.normalizedTime);
    }
}
