/*
 * Hides all nine slot objects on start; a click plays audio, waits 0.3 s and loads level10.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class level10restart10 : MonoBehaviour {

	public GameObject Slot1;	
	public GameObject Slot2;	
	public GameObject Slot3;	
	public GameObject Slot4;	
	public GameObject Slot5;	
	public GameObject Slot6;	
	public GameObject Slot7;	
	public GameObject Slot8;	
	public GameObject Slot9;	
	


	// Use this for initialization
	public void Start () 
	{
		Slot1.SetActive(false);
		Slot2.SetActive(false);
		Slot3.SetActive(false);
		Slot4.SetActive(false);
		Slot5.SetActive(false);
		Slot6.SetActive(false);
		Slot7.SetActive(false);
		Slot8.SetActive(false);
		Slot9.SetActive(false);
	}
	
	 public IEnumerator OnMouseDown()
	{
		audio.Play();
		// LoadLevel unloads this scene and its audio source, so without this wait the click sound
		// would be cut off.
		yield return new WaitForSeconds(0.3f);
		Application.LoadLevel("level10");
	}	
}
