/*
 * On click, bolds its GUI text, plays audio, erases every saved PlayerPrefs key, then after 0.5 s
 * reloads the game scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class reset : MonoBehaviour
{
    public void Start()
    {
       
    }
    public IEnumerator OnMouseDown()
    {
        guiText.fontStyle = FontStyle.Bold;

        audio.Play();
        PlayerPrefs.DeleteAll();
        Debug.Log("Herseyi sildim");
      
        yield return new WaitForSeconds(0.5f);
        Application.LoadLevel("game");
    }
}
