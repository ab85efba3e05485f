// Stand-in for the Unity engine: loading a scene is the host's part
using System;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Action<string> sceneLoader;

        public static void LoadScene(string sceneName)
        {
            sceneLoader(sceneName);
        }
    }
}
