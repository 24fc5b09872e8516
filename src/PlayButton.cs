/*
 * On click, plays the attached audio, waits 0.3 s, then loads the game scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class PlayButton : MonoBehaviour
{
public void Start(){}
 
   public IEnumerator OnMouseDown()
	{
		audio.Play();
        yield return new WaitForSeconds(0.3f);
		Application.LoadLevel("game");
	}			

}
