/*
 * Reveals text character by character; Run returns the Coroutine so callers can wait for typing to
 * end.
 */
using System.Collections;
using TMPro;
using UnityEngine;


public class TypeWritterEffect : MonoBehaviour
{
    [SerializeField] private float vitessetexte = 180;

    public Coroutine Run(string textToType, TMP_Text textedialogue)
    {
        return StartCoroutine(TypeText(textToType, textedialogue));
    }

    private IEnumerator TypeText(string textToType, TMP_Text textedialogue)
    {
        textedialogue.text= string.Empty;

        float t = 0;
        int charIndex = 0;

        while (charIndex < textToType.Length)
        {
            // Characters per second: at 180 and 60 fps, t rises by 3 per frame, so 30 characters
            // take about 10 frames.
            t += Time.deltaTime * vitessetexte;
            charIndex = Mathf.FloorToInt(t);
            charIndex = Mathf.Clamp(charIndex, 0, textToType.Length);

            textedialogue.text = textToType.Substring(0, charIndex);
            yield return null;
        }

        // An empty string skips the loop and ends here.
        textedialogue.text = textToType;

    }
}
