/*
 * Each frame, once the x6 key holds a non-zero value, activates the five pieces and hides anakus;
 * a click waits 0.25 s and loads level6.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class helikoptrr3 : MonoBehaviour {

	public GameObject PieceOne;
	public GameObject PieceTwo;
	public GameObject PieceThree;
	public GameObject PieceFour;
	public GameObject PieceFive;
	public GameObject anakus;
	
	
	 public IEnumerator OnMouseDown()
	{  
       yield return new WaitForSeconds(0.25f);
	   
                   Application.LoadLevel("level6");

	
	
	}		
	public void Update()
{  
    // GetInt returns 0 for a missing key, so nothing changes until x6 is saved.
    if(PlayerPrefs.GetInt("x6")!= 0) 
		{
	PieceOne.SetActive(true);

		PieceTwo.SetActive(true);

		PieceThree.SetActive(true);
	    PieceFour.SetActive(true);

		PieceFive.SetActive(true);
        }
       if(PlayerPrefs.GetInt("x6")!= 0)
		       anakus.SetActive(false);
	
}
					

}
