using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The stand-in's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The host's part, as the engine joins the scripts.</summary>
static class Play
{
    public static string Scene => SceneManager.GetActiveScene().name;

    public static void NewScene() => SceneManager.LoadScene("Test");

    public static void Frames(int count, float length = 0.25f, bool click = false)
    {
        for (var i = 0; i < count; i++) Engine.Frame(length, click && i == 0);
    }

    public static T Add<T>() where T : Component, new() => new GameObject(typeof(T).Name).AddComponent<T>();

    /// <summary>The music that carries over, created under a scene object the first time.</summary>
    public static GameObject Music()
    {
        if (BGSoundScript.Instance != null) return BGSoundScript.Instance.gameObject;
        var music = new GameObject("Music");
        music.transform.parent = new GameObject("Scene").transform;
        music.AddComponent<AudioSource>();
        music.AddComponent<BGSoundScript>();
        return music;
    }

    /// <summary>A new scene with a started SoundManagerScript; returns its AudioSource.</summary>
    public static AudioSource Sounds()
    {
        NewScene();
        var manager = new GameObject("SoundManager");
        var source = manager.AddComponent<AudioSource>();
        manager.AddComponent<SoundManagerScript>();
        Frames(1);
        return source;
    }

    public static GameObject Hidden(string name)
    {
        var gameObject = new GameObject(name);
        gameObject.SetActive(false);
        return gameObject;
    }
}
