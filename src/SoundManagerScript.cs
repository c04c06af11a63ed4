/*
 * Plays one-shot effects from static state: Start loads two clips from Resources and caches this
 * object's AudioSource, and the static PlaySound then uses them from any script.
 */
using UnityEngine;



public class SoundManagerScript : MonoBehaviour
{
    public static AudioClip LockDoor,SuccesPick;
    static AudioSource audioSrc;

    // Start is called before the first frame update
    void Start()
    {
        LockDoor = Resources.Load<AudioClip>("LockDoor");
        SuccesPick = Resources.Load<AudioClip>("SuccesPick");
        audioSrc = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Start must have run first; names other than the two cases play nothing.
    /// </summary>
    public static void PlaySound (string clip)
    {
        switch(clip)
        {
            case "LockDoor":
                audioSrc.PlayOneShot(LockDoor);
                break;
            case "SuccesPick":
                audioSrc.PlayOneShot(SuccesPick);
                break;


        }
    }
}
