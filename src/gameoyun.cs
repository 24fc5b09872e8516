/*
 * Started with the scene, the coroutine waits 3.5 s of scaled time and then loads the game scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class gameoyun : MonoBehaviour
{
    public void Start()
    {
        StartCoroutine(WaitAndLoadGame());
    }
	public IEnumerator WaitAndLoadGame () 
	{

        yield return new WaitForSeconds(3.5f);
		Application.LoadLevel("game");
	}			

}
