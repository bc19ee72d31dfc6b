// Stand-in for the Unity engine's UnityEngine.SceneManagement. The host registers the build list,
// each scene with the code that builds its objects; a load happens before the next frame and
// destroys every object not kept with DontDestroyOnLoad. An unknown scene loads nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
        public int handle { get; internal set; }
    }

    public static class SceneManager
    {
        static readonly List<(string name, Action build)> buildList = new List<(string, Action)>();
        static int pending = -1;
        static Scene active;
        static int loads;

        /// <summary>Host hook: adds a scene to the end of the build list.</summary>
        public static void AddToBuild(string name, Action build)
        {
            buildList.Add((name, build));
        }

        public static Scene GetActiveScene()
        {
            return active;
        }

        public static void LoadScene(string sceneName)
        {
            int index = buildList.FindIndex(scene => scene.name == sceneName);
            if (index < 0)
                Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings");
            else
                pending = index;
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            if (sceneBuildIndex < 0 || sceneBuildIndex >= buildList.Count)
                Debug.LogError("Scene with build index " + sceneBuildIndex + " couldn't be loaded because it is not in the build settings");
            else
                pending = sceneBuildIndex;
        }

        public static void LoadSceneAsync(string sceneName)
        {
            LoadScene(sceneName);
        }

        internal static void LoadPending()
        {
            if (pending < 0)
                return;
            var scene = buildList[pending];
            pending = -1;
            Engine.UnloadScene();
            active = new Scene { name = scene.name, handle = ++loads };
            scene.build();
        }

        internal static void Clear()
        {
            buildList.Clear();
            pending = -1;
            active = new Scene();
        }
    }
}
