// A stand-in for the Unity engine: only the members that the scripts, the example and the tests call.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }

        public GameObject[] GetRootGameObjects() => SceneManager.sceneObjects.ToArray();
    }

    /// <summary>One scene at a time: loading a scene ends the objects of the one before.</summary>
    public static class SceneManager
    {
        internal static readonly List<GameObject> sceneObjects = new List<GameObject>();
        private static string activeSceneName = "";

        public static void LoadScene(string sceneName)
        {
            sceneObjects.Clear();
            activeSceneName = sceneName;
        }

        public static Scene GetActiveScene() => new Scene { name = activeSceneName };
    }
}
