/*
 * Room-selection handlers: each Salle method and Hall load a fixed scene name, while Choixx and
 * CloseChoix show or hide the Choix panel.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class Transition : MonoBehaviour
{

    public GameObject Choix;

    /// <summary>
    /// Scene names must match entries in the build settings, or LoadScene fails at run time.
    /// </summary>
    public void Salle1()
    {
        SceneManager.LoadScene("Level(4)02");
    }

    public void Salle2()
    {
        SceneManager.LoadScene("Level(0)04");
    }

    public void Salle3()
    {
        SceneManager.LoadScene("Level(0)05");
    }

    public void Salle4()
    {
        SceneManager.LoadScene("Level(0)06");
    }

    public void Choixx()
    {
        Choix.SetActive(true);
    }

    public void CloseChoix()
    {
        Choix.SetActive(false);
    }

    public void Salle5()
    {
        SceneManager.LoadScene("Level(0)07");
    }
    public void Hall()
    {
        SceneManager.LoadScene("Level(0)03");

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
