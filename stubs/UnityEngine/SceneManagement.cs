// Plain stand-in for Unity's scene manager (not Unity's code): loading a scene drops the open
// scene's objects, but those passed to DontDestroyOnLoad, and has the host lay out the new one.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            // Unity loads the new scene on the next frame; this stub loads it at once.
            Engine.objects.RemoveAll(o => !o.dontDestroyOnLoad);
            Engine.layOut(sceneName);
        }
    }
}
