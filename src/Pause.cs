using UnityEngine;
using UnityEngine.SceneManagement;

public class Pause : MonoBehaviour
{


    void Start()
    {
        // Needs a BGSoundScript already alive from an earlier scene; pauses the music that carries
        // over.
        BGSoundScript.Instance.gameObject.GetComponent<AudioSource>().Pause();
    }


    // Update is called once per frame
    void Update()
    {

    }
}
