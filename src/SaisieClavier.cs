/*
 * Checks a word typed on the on-screen keyboard: once it closes with Done, a match loads the
 * Reussi scene, and anything else shows a message in txt.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SaisieClavier : MonoBehaviour
{
    TouchScreenKeyboard clavier;
    public Text txt;

    public void OpenKeyboard()
    {

        clavier = TouchScreenKeyboard.Open("", TouchScreenKeyboardType.Default);


    }

    void Update()
    {
        if (TouchScreenKeyboard.visible == false && clavier != null)
        {
            if (clavier.status == TouchScreenKeyboard.Status.Done)
            {
                // Only these three exact casings match.
                if (clavier.text == "Supplice")
                {
                    SceneManager.LoadScene("Reussi");
                }
                else if (clavier.text == "SUPPLICE")
                {
                    SceneManager.LoadScene("Reussi");
                }
                else if (clavier.text == "supplice")
                {
                    SceneManager.LoadScene("Reussi");
                }
                else
                {
                    txt.text = "Dommage";
                    // Clearing the handle stops Update from re-checking the same result each frame
                    // until OpenKeyboard runs again.
                    clavier = null;
                }



            }
        }
    }
}
