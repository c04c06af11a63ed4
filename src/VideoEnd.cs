/*
 * A left click plays the transition trigger, waits transitionTime seconds, then loads the scene
 * named MainMenu.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using System.Collections;

public class VideoEnd : MonoBehaviour
{
    public float transitionTime = 1f;
    public Animator transition;


    void Update()
    {
        if(Input.GetMouseButtonDown(0))
        {
            LoadNextLevel();
        }
    }

    public void LoadNextLevel()
    {
        StartCoroutine(LoadLevel(SceneManager.GetActiveScene().buildIndex + 1));
    }

    /// <summary>
    /// The trigger is set before waiting so the animation plays before the scene changes.
    /// </summary>
    IEnumerator LoadLevel(int levelIndex)
    {
        transition.SetTrigger("Start");

        yield return new WaitForSeconds(transitionTime);

        SceneManager.LoadScene("MainMenu");
    }
}
