/*
 * Same tile logic for the next level. A click loads "level14" after 0.25 seconds. Every frame, a
 * non-zero saved "x14" turns on the five ramp pieces and level2 and hides anakus.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class rampa22 : MonoBehaviour {
	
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
		Application.LoadLevel("level14");

	}
	
	public void Update (){
		
		// A missing key reads as 0, so the pieces stay as placed in the scene until "x14" is
		// stored as non-zero.
		if (PlayerPrefs.GetInt("x14") != 0)
		{
			RampPiece1.SetActive (true);
			RampPiece2.SetActive (true);
			RampPiece3.SetActive (true);
			RampPiece4.SetActive (true);
			RampPiece5.SetActive (true);
			
			level2.SetActive (true);
		}
		if (PlayerPrefs.GetInt("x14") != 0) 
			anakus.SetActive(false);
		
		
		
	}
}
