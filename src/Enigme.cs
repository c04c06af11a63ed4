/*
 * Scene-navigation and popup handlers for a puzzle scene. Each load method switches to the scene
 * named by its matching public string, set in the Inspector. The PasDenigme, PasPourLinstant and
 * StartBox popups are shown by their handlers, while ElmntChiant is hidden when the locked-door
 * popup opens and restored by LeaveBox.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Enigme : MonoBehaviour
{
    public string LeaveScene;

    public string Engme;

    public string Find;

    public string Engme2;

    public string leavezooom;

    public GameObject PasDenigme;

    public GameObject ElmntChiant;

    public GameObject PasPourLinstant;

    public GameObject StartBox;

    public string zooom;

    private void Start()
    {
        StartBox.SetActive(true);
        ElmntChiant.SetActive(true);
    }

    public void StartEnigme()
    {
        SceneManager.LoadScene(Engme);
        
    }

    public void StartEnigme2()
    {
        SceneManager.LoadScene(Engme2);

    }

    public void LeaveEnigme()
    {
        SceneManager.LoadScene(LeaveScene);
    }

    public void Zoom()
    {
        SceneManager.LoadScene(zooom);
    }

    public void QuitterZoom()
    {
        SceneManager.LoadScene(leavezooom);
    }

    public void Pasdenigme()
    {
        PasDenigme.SetActive(true);
    }

    public void PorteLock()
    {
        SoundManagerScript.PlaySound("LockDoor");
        PasPourLinstant.SetActive(true);
        ElmntChiant.SetActive(false);
    }

    /// <summary>
    /// Closes every popup, including the start box, and shows ElmntChiant again, undoing what
    /// PorteLock hid.
    /// </summary>
    public void LeaveBox()
    {
        PasDenigme.SetActive(false);
        PasPourLinstant.SetActive(false);
        ElmntChiant.SetActive(true);
        StartBox.SetActive(false);
    }

    public void FindObject()
    {
        SoundManagerScript.PlaySound("SuccesPick");
        SceneManager.LoadScene(Find);
    }
}
