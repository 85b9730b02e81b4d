// Stand-in for the Unity engine's scene loading and for the Unity Ads service: the scene asked
// for is loaded by the host at the end of the frame; an ad shows nothing and is only counted.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string asked;

        public static void LoadScene(string sceneName)
        {
            asked = sceneName;
        }
    }
}

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static int shown;

        public static void Show()
        {
            shown++;
            Debug.Log("an ad was asked for");
        }
    }
}
