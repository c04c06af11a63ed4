/*
 * Keeps one background-music object alive across scene loads, and Pause reads it through Instance
 * to pause its AudioSource.
 */
using UnityEngine;

public class BGSoundScript : MonoBehaviour
{
    private static BGSoundScript instance;

    void Start()
    {
        transform.parent = null;
    }

    public static BGSoundScript Instance
    {
        get { return instance; }
    }

    public void Awake()
    {

        // Detaching makes this a root object, which DontDestroyOnLoad requires; any later
        // duplicate destroys itself below.
        transform.parent = null;
        if (instance != null && instance != this)
        {
            Destroy(this.gameObject);
            return;
        }
        else
        {
            instance = this;
        }
        DontDestroyOnLoad(this.gameObject);

    }

}
