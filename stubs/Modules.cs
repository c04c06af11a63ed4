// A stand-in for the Unity engine's modules and TextMesh Pro, not the real ones: only the members
// that the game's scripts call.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        // The game opens on build index 0.
        static Scene active;

        public static Scene GetActiveScene() => active;
        public static void LoadScene(string sceneName) => Load(new Scene { name = sceneName, buildIndex = -1 });
        public static void LoadScene(int sceneBuildIndex) => Load(new Scene { buildIndex = sceneBuildIndex });

        static void Load(Scene scene)
        {
            Engine.Unload();
            active = scene;
        }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        /// <summary>The exposed parameters set, for the host to read.</summary>
        public readonly Dictionary<string, float> values = new();

        public bool SetFloat(string name, float value)
        {
            values[name] = value;
            return true;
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

namespace TMPro
{
    public class TMP_Text : UnityEngine.Component
    {
        public string text;
    }
}
