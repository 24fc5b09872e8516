/*
 * Each frame keeps the screen from dimming; on click, plays audio, waits 0.2 s and opens a fixed
 * web address in the default browser.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class facebook : MonoBehaviour 
{


 
    public void Update()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }
    public IEnumerator OnMouseDown()
	{
		audio.Play();
        yield return new WaitForSeconds(0.2f);
		Application.OpenURL("https://www.facebook.com/examplestudio");

	}						

}
