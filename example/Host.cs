// The host's part, which Unity's player and the scene files do for the game: builds each scene
// that the scripts load, with the real scripts wired as the editor would, runs the frames,
// presses the buttons, reports what physics would, and tells what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Host
{
    public string scene;
    HashSet<GameObject> started = new HashSet<GameObject>();
    // Cats that have met the basket or the ground, so no longer falling.
    HashSet<GameObject> landed = new HashSet<GameObject>();
    Dictionary<string, string> shown = new Dictionary<string, string>();

    // A new run, from the home screen.
    public Host()
    {
        GameObject.live.Clear();
        PlayerPrefs.DeleteAll();
        SceneManager.asked = null;
        Advertisement.shown = 0;
        Time.deltaTime = 1 / 60f;
        Load("DeathMenu 1");
    }

    // One action: "wait S", "catch" or "miss" (the oldest falling cat meets the basket or the
    // ground), else the name of a button's handler. Returns what the screen shows that changed.
    public List<string> Do(string action)
    {
        string[] words = action.Trim().Split(' ');
        if (words[0] == "wait")
        {
            for (int i = (int)Math.Round(float.Parse(words[1], CultureInfo.InvariantCulture) * 60); i > 0; i--)
            {
                Frame(null);
            }
        }
        else if (words[0] == "catch" || words[0] == "miss")
        {
            GameObject cat = GameObject.live.Find(o => o.GetComponent<death>() != null && !landed.Contains(o));
            if (cat == null)
            {
                return new List<string> { "no cat is falling" };
            }
            landed.Add(cat);
            return Meet(cat, GameObject.FindWithTag(words[0] == "catch" ? "Player" : "deathtag"));
        }
        else if (!Press(words[0]))
        {
            return new List<string> { "no button " + words[0] + " here" };
        }
        return Changes();
    }

    // One frame: Start for new objects, what happens in the frame, Update for every active
    // object, then the scene asked for, if any.
    public void Frame(Action during)
    {
        foreach (GameObject o in GameObject.live.ToArray())
        {
            if (o.activeSelf && started.Add(o))
            {
                o.SendMessage("Start", null);
            }
        }
        if (during != null)
        {
            during();
        }
        foreach (GameObject o in GameObject.live.ToArray())
        {
            if (o.activeSelf)
            {
                o.SendMessage("Update", null);
            }
        }
        if (SceneManager.asked != null)
        {
            string name = SceneManager.asked;
            SceneManager.asked = null;
            Load(name);
        }
    }

    // Two objects meet in a frame, as physics would tell it: each hears of the other's collider.
    public List<string> Meet(GameObject a, GameObject b)
    {
        Frame(() =>
        {
            a.SendMessage("OnTriggerEnter2D", b.GetComponent<Collider2D>());
            b.SendMessage("OnTriggerEnter2D", a.GetComponent<Collider2D>());
        });
        return Changes();
    }

    // A button press in a frame: the public method of that name on each behaviour that has it.
    bool Press(string method)
    {
        int pressed = 0;
        Frame(() =>
        {
            foreach (GameObject o in GameObject.live.ToArray())
            {
                foreach (MonoBehaviour behaviour in o.GetComponents<MonoBehaviour>())
                {
                    MethodInfo handler = behaviour.GetType().GetMethod(method, Type.EmptyTypes);
                    if (handler != null)
                    {
                        handler.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
                        pressed++;
                    }
                }
            }
        });
        return pressed > 0;
    }

    // The scene replaces the one running, but for the objects kept on load, and runs its first
    // frame; what the screen shows is told against the scene as built.
    void Load(string name)
    {
        GameObject.live.RemoveAll(o => !o.keptOnLoad);
        if (name == "DeathMenu 1")
        {
            Home();
        }
        else if (name == "InGameScene")
        {
            InGameScene();
        }
        else if (name == "DeathMenu")
        {
            DeathMenu();
        }
        else
        {
            throw new ArgumentException("no scene " + name);
        }
        shown = Screen();
        scene = name;
        Frame(null);
    }

    // The home screen: music, clouds, play, the shop and help.
    public static void Home()
    {
        AudioSource music = Add<AudioSource>("AudioManager");
        music.gameObject.AddComponent<audiomanager>().backMusic = music;
        Add<louldornot2>("louldornot2").backMusic = music;
        Clouds();
        Wire(Add<ScoreAndHightscore>("menu"));
        Wire(Add<shopbuttons>("shop"));
        Wire(Add<helpscript>("help"));
    }

    // The round: sky and weather, the spawner with its cats, the player and its basket, the
    // ground, ads, the music's level and the fire.
    public static void InGameScene()
    {
        background sky = Add<background>("Main Camera");
        sky.gameObject.AddComponent<Camera>();
        sky.rain = Hidden("rain");
        sky.snow = Hidden("snow");
        GameObject player = new GameObject("Player");
        player.tag = "Player";
        player.AddComponent<Collider2D>();
        catfall fall = Add<catfall>("spawner");
        fall.gameObject.AddComponent<Collider2D>();
        fall.player = player;
        fall.spawn = Add<spawnPoint>("spawnPoint").gameObject;
        fall.spawn.transform.position = new Vector3(0, 6, 0);
        fall.spawntrans = fall.spawn.transform;
        fall.rain = sky.rain;
        fall.blackCat = Template(Cat("blackCat", "cat", player));
        fall.orangeCat = Template(Cat("orangeCat", "cat", player));
        fall.greyCat = Template(Cat("greyCat", "cat", player));
        fall.whiteCat = Template(Cat("whiteCat", "cat", player));
        fall.purpleCat = Template(Cat("purpleCat", "purpleCat", player));
        fall.goldCat = Template(Cat("goldCat", "goldcat", player));
        fall.zomCat = Template(Cat("zomCat", "zomcat", player));
        fall.cat = Cat("cat", "cat", player);
        fall.cattrans = fall.cat.transform;
        Rigidbody2D body = player.AddComponent<Rigidbody2D>();
        scoremanager score = player.AddComponent<scoremanager>();
        score.objgravscript = fall.gameObject;
        Wire(score);
        Wire(player.AddComponent<coin>());
        Wire(player.AddComponent<zomcat>());
        playerMovement move = player.AddComponent<playerMovement>();
        move.myrigidbody = body;
        move.Player = player;
        move.moveleft = new GameObject("moveleft");
        move.moveright = new GameObject("moveright");
        spriteChange top = Add<spriteChange>("basket top");
        top.gameObject.AddComponent<SpriteRenderer>();
        top.otherplayer = Add<SpriteRenderer>("basket bottom").gameObject;
        Add<Collider2D>("ground").gameObject.tag = "deathtag";
        Add<ads>("ads");
        Add<audioloudornot>("music").backMusic = GameObject.Find("AudioManager").GetComponent<AudioSource>();
        Add<fireanimscript>("fire").gameObject.AddComponent<Animator>();
    }

    // The menu after a round: score, coins and high score, replay and home, music and clouds.
    public static void DeathMenu()
    {
        Wire(Add<ScoreAndHightscore>("menu"));
        Add<louldornot2>("louldornot2").backMusic = GameObject.Find("AudioManager").GetComponent<AudioSource>();
        Clouds();
    }

    // The cloud spawner with its two spawn points and the cloud template, which moves itself.
    static void Clouds()
    {
        cloudspawn spawner = Add<cloudspawn>("cloudspawn");
        spawner.cloudspawn1 = new GameObject("cloudspawn1");
        spawner.cloudspawn1.transform.position = new Vector3(-4.3f, 3, 0);
        spawner.cloudspawn1t = spawner.cloudspawn1.transform;
        spawner.cloudspawn2 = new GameObject("cloudspawn2");
        spawner.cloudspawn2.transform.position = new Vector3(-4.3f, 1.5f, 0);
        spawner.cloudspawn2t = spawner.cloudspawn2.transform;
        cloudMove cloud = Add<cloudMove>("cloud");
        cloud.cloud1 = cloud.cloud2 = cloud.cloud3 = cloud.gameObject;
        cloud.cloud1r = cloud.cloud2r = cloud.cloud3r = cloud.gameObject.AddComponent<Rigidbody2D>();
        cloud.cloud1t = cloud.cloud2t = cloud.cloud3t = cloud.transform;
        spawner.cloud = Template(cloud.gameObject);
    }

    static GameObject Cat(string name, string tag, GameObject player)
    {
        death cat = Add<death>(name);
        cat.gameObject.tag = tag;
        cat.gameObject.AddComponent<Rigidbody2D>();
        cat.gameObject.AddComponent<Collider2D>();
        cat.cat = cat.gameObject;
        cat.scorKeep = player;
        return cat.gameObject;
    }

    // A template kept out of the scene, for Instantiate to copy.
    static GameObject Template(GameObject o)
    {
        GameObject.live.Remove(o);
        return o;
    }

    static T Add<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    static GameObject Hidden(string name)
    {
        GameObject o = new GameObject(name);
        o.SetActive(false);
        return o;
    }

    // Plain UI for a script's unset public fields: an object for each button (panels and equip
    // buttons hidden until the script shows them), a text, a transform, the object's own
    // AudioSource and a clip of the field's name.
    static void Wire(MonoBehaviour behaviour)
    {
        foreach (FieldInfo field in behaviour.GetType().GetFields())
        {
            object value = field.GetValue(behaviour);
            if (value != null)
            {
                continue;
            }
            if (field.FieldType == typeof(GameObject))
            {
                value = field.Name.ToLower().Contains("panal") || field.Name.Contains("equip") ? Hidden(field.Name) : new GameObject(field.Name);
            }
            else if (field.FieldType == typeof(Text))
            {
                value = Add<Text>(field.Name);
            }
            else if (field.FieldType == typeof(Transform))
            {
                value = new GameObject(field.Name).transform;
            }
            else if (field.FieldType == typeof(AudioSource))
            {
                value = behaviour.GetComponent<AudioSource>() ?? behaviour.gameObject.AddComponent<AudioSource>();
            }
            else if (field.FieldType == typeof(AudioClip))
            {
                value = new AudioClip { name = field.Name };
            }
            field.SetValue(behaviour, value);
        }
    }

    // What the screen shows that changed; of new objects, what they show but their visibility.
    public List<string> Changes()
    {
        Dictionary<string, string> now = Screen();
        List<string> lines = new List<string>();
        foreach (KeyValuePair<string, string> item in now)
        {
            string was;
            if (shown.TryGetValue(item.Key, out was) ? was != item.Value : item.Value != "shown" && item.Value != "hidden")
            {
                lines.Add(item.Key + ": " + item.Value);
            }
        }
        foreach (GameObject o in GameObject.live)
        {
            foreach (AudioSource sound in o.GetComponents<AudioSource>())
            {
                sound.lastPlayed = null;
            }
        }
        shown = Screen();
        return lines;
    }

    Dictionary<string, string> Screen()
    {
        Dictionary<string, string> screen = new Dictionary<string, string>();
        screen["scene"] = scene;
        screen["ads asked for"] = "" + Advertisement.shown;
        foreach (GameObject o in GameObject.live)
        {
            string name = o.name;
            for (int n = 2; screen.ContainsKey(name); n++)
            {
                name = o.name + " " + n;
            }
            screen[name] = o.activeSelf ? "shown" : "hidden";
            Text text = o.GetComponent<Text>();
            SpriteRenderer sprite = o.GetComponent<SpriteRenderer>();
            AudioSource sound = o.GetComponent<AudioSource>();
            Rigidbody2D body = o.GetComponent<Rigidbody2D>();
            Camera camera = o.GetComponent<Camera>();
            Animator animator = o.GetComponent<Animator>();
            if (text != null)
            {
                screen[name + " text"] = text.text;
            }
            if (sprite != null)
            {
                screen[name + " sprite"] = sprite.sprite == null ? "none" : sprite.sprite.name;
            }
            if (sound != null)
            {
                screen[name + " volume"] = "" + sound.volume;
                if (sound.lastPlayed != null)
                {
                    screen[name + " plays"] = sound.lastPlayed.name;
                }
            }
            if (body != null)
            {
                screen[name + " body"] = string.Format(CultureInfo.InvariantCulture, "at ({0:0.##}, {1:0.##}), velocity ({2}, {3})", o.transform.position.x, o.transform.position.y, body.velocity.x, body.velocity.y);
            }
            if (camera != null)
            {
                Color sky = camera.backgroundColor;
                screen[name + " sky"] = string.Format("rgb({0:0}, {1:0}, {2:0})", sky.r * 255, sky.g * 255, sky.b * 255);
            }
            if (animator != null)
            {
                screen[name + " animation"] = animator.state + " from " + animator.normalizedTime;
            }
        }
        return screen;
    }
}
