/*
 * Level tile for "level15". A click waits 0.25 seconds before loading it. Each frame, a non-zero
 * "x15" in PlayerPrefs turns on the five ramp pieces and level2 and deactivates anakus.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class rampa23 : MonoBehaviour {
	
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
		Application.LoadLevel("level15");

	}
	
	public void Update (){
		
		// GetInt gives 0 for an absent key, so the ramp stays in its scene state until "x15" holds
		// a non-zero value.
		if (PlayerPrefs.GetInt("x15") != 0)
		{
			RampPiece1.SetActive (true);
			RampPiece2.SetActive (true);
			RampPiece3.SetActive (true);
			RampPiece4.SetActive (true);
			RampPiece5.SetActive (true);
			
			level2.SetActive (true);
		}
		if (PlayerPrefs.GetInt("x15") != 0) 
			anakus.SetActive(false);
		
		
		
	}
}
