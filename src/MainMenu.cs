/*
 * Main-menu button handlers: start loads the scene named Level00, two handlers show or hide the
 * settings window, and quit closes the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour
{

    public GameObject settingWindow;



    public void StartGame()
    {
        SceneManager.LoadScene("Level00");
    }
   

    public void SettingsButton()
    {
        settingWindow.SetActive(true);
    }

    public void CloseSettingsWindow()
    {
        settingWindow.SetActive(false);
    }

    public void QuitGame()
    {
        Application.Quit();
    }
}
