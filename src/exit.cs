/*
 * On click, plays the attached audio, waits 0.2 s, then quits the application, which the editor
 * ignores.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class exit : MonoBehaviour
{
    public IEnumerator OnMouseDown()
    {
        audio.Play();
        yield return new WaitForSeconds(0.2f);
        if (Input.GetKeyDown("escape")) Application.Quit();

        Application.Quit();
    }

}
