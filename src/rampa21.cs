/*
 * A level-select tile. A click waits a quarter second and then loads "level13". Every frame, once
 * the saved int "x13" is non-zero, it turns on the five ramp pieces and level2 and turns off
 * anakus.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class rampa21 : MonoBehaviour {
	
	public GameObject RampPiece1;
	public GameObject RampPiece2;
	public GameObject RampPiece3;
	public GameObject RampPiece4;
	public GameObject RampPiece5;
	public GameObject anakus;
	public GameObject level2;
	
	IEnumerator OnMouseDown()
	{
		yield return new WaitForSeconds (.25f);
		Application.LoadLevel("level13");

	}
	
	public void Update (){
		
		// PlayerPrefs.GetInt returns 0 for a missing key, so nothing changes until "x13" is saved
		// as non-zero. Checking every frame picks up the change without a reload.
		if (PlayerPrefs.GetInt("x13") != 0)
		{
			RampPiece1.SetActive (true);
			RampPiece2.SetActive (true);
			RampPiece3.SetActive (true);
			RampPiece4.SetActive (true);
			RampPiece5.SetActive (true);
			
			level2.SetActive (true);
		}
		if (PlayerPrefs.GetInt("x13") != 0) 
			anakus.SetActive(false);
		
		
		
	}
}
