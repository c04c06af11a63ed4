/*
 * Puzzle-scene navigation with fixed scene names, except the exit, whose target comes from the
 * Inspector field LeaveScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Enigme2 : MonoBehaviour
{
    public string LeaveScene;

    public void StartEnigme()
    {
        SceneManager.LoadScene("Armoire");

    }

    public void LeaveEnigme()
    {
        SceneManager.LoadScene(LeaveScene);
    }

    public void Zoom()
    {
        SceneManager.LoadScene("TabPerEnt");
    }

    public void QuitterZoom()
    {
        SceneManager.LoadScene("TabPer");
    }
}
