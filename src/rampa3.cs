/*
 * Tile for "level12". A click waits a quarter second and loads it. Each frame, a non-zero saved
 * "x12" turns on the five ramp pieces and hides anakus. Unlike the other ramp tiles, it has no
 * level2 object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class rampa3 : MonoBehaviour {
	
	public GameObject RampPiece1;
	public GameObject RampPiece2;
	public GameObject RampPiece3;
	public GameObject RampPiece4;
	public GameObject RampPiece5;
	public GameObject anakus;
	
	
	
	IEnumerator OnMouseDown()
	{
		yield return new WaitForSeconds (.25f);
		Application.LoadLevel("level12");

	}
	
	public void Update (){
		
		// An unset "x12" reads as 0, so nothing is toggled until that key holds a non-zero value.
		if (PlayerPrefs.GetInt("x12") != 0)
		{
			RampPiece1.SetActive (true);
			RampPiece2.SetActive (true);
			RampPiece3.SetActive (true);
			RampPiece4.SetActive (true);
			RampPiece5.SetActive (true);
		}
		if (PlayerPrefs.GetInt("x12") != 0) 
			anakus.SetActive(false);
		
		
		
	}
}
