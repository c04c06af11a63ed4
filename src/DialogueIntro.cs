/*
 * Plays an intro dialogue, then changes scene. Start hides the box and passes the serialized
 * DialogueObje to ShowDialogue, whose coroutine types each line with the TypeWritterEffect on this
 * GameObject, waits for a left click, and finally closes the box and calls NextLevel.
 */
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class DialogueIntro : MonoBehaviour
{


    [SerializeField] GameObject dialogueBox;
    [SerializeField] TMP_Text textedialogue;

    public string levelToLoad2;



    [SerializeField] private DialogueObje testDialogue;
    private TypeWritterEffect typewrittereffet;

    void Start()
    {
        typewrittereffet = GetComponent<TypeWritterEffect>();
        CloseDialogueBox();
        ShowDialogue(testDialogue);
        
    }

    public void ShowDialogue(DialogueObje dialogueObject)
    {
        dialogueBox.SetActive(true);
        StartCoroutine(StepThroughDialogue(dialogueObject));

       
    }

    private IEnumerator StepThroughDialogue(DialogueObje dialogueObject)
    {
        yield return new WaitForSeconds(1f);

        foreach (string dialogue in dialogueObject.Dialogue)
        {
            yield return typewrittereffet.Run(dialogue,textedialogue);

            yield return new WaitUntil(() => Input.GetMouseButtonDown(0));
        }

        CloseDialogueBox();
        NextLevel();
    }

    public void CloseDialogueBox()
    {
        dialogueBox.SetActive(false);
        textedialogue.text = string.Empty;
    }



    public void NextLevel()
    {
        // Passes only once the box is hidden, so the coroutine must close it first; if called
        // while the box is open, nothing loads.
        if(!dialogueBox.activeSelf)
        {
            SceneManager.LoadScene(levelToLoad2);
        }
    }


}
