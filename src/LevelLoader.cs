/*
 * Any left click plays the transition animation, waits transitiontime seconds, then loads build
 * index 1.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelLoader : MonoBehaviour
{
    public Animator transition;
    public float transitiontime = 1f;

    // Update is called once per frame
    void Update()
    {

        if (Input.GetMouseButtonDown(0))
        {
            LoadNextLevel();
        }

    }


    public void LoadNextLevel()
    {
        StartCoroutine(LoadLevel(1));
    }

    /// <summary>
    /// The trigger fires before the wait so the animation can run first; each click starts another
    /// coroutine.
    /// </summary>
    IEnumerator LoadLevel(int levelIndex)
    {
        transition.SetTrigger("start");

        yield return new WaitForSeconds(transitiontime);

        SceneManager.LoadScene(levelIndex);
    }
}
