// Stand-in for the Unity engine's components and assets: plain values, no physics, drawing or
// sound device. AudioSource keeps the clip last played and Animator the state playing, for the
// host to show.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public Color backgroundColor;
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float gravityScale = 1;
    }

    public class Collider2D : Behaviour
    {
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1;
        public AudioClip lastPlayed;

        public void PlayOneShot(AudioClip clip)
        {
            lastPlayed = clip;
        }
    }

    public class Animator : Behaviour
    {
        public string state;
        public float normalizedTime;

        public void Play(string stateName, int layer, float normalizedTime)
        {
            state = stateName;
            this.normalizedTime = normalizedTime;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
