// Stand-in for Unity's scene loading (UnityEngine.SceneManagement): scenes are named only; the
// host builds a scene's objects in a sceneLoaded handler, as a scene file would.
using System;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public enum LoadSceneMode
    {
        Single
    }

    public static class SceneManager
    {
        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        /// <summary>
        /// Takes effect at the end of the frame: every scene object is removed, then sceneLoaded
        /// is raised.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            Engine.loading = sceneName;
        }

        public static Scene GetActiveScene()
        {
            return new Scene { name = Engine.activeScene };
        }

        internal static void Loaded(string sceneName)
        {
            sceneLoaded?.Invoke(new Scene { name = sceneName }, LoadSceneMode.Single);
        }
    }
}
