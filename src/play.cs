/*
 * On click, plays audio, waits 0.2 s and loads the scene named level.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class play : MonoBehaviour
{
    public IEnumerator OnMouseDown()
    {
        audio.Play();
        yield return new WaitForSeconds(0.2f);
        Application.LoadLevel("level");
    }
}
