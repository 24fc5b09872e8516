/*
 * Each frame, once the x5 key holds a non-zero value, activates the five parts and level3 and
 * hides anakus; a click waits 0.25 s and loads level5.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class helikoptert2 : MonoBehaviour {

	public GameObject Part1;
	public GameObject Part2;
	public GameObject Part3;
	public GameObject Part4;
	public GameObject Part5;
	public GameObject anakus;
	public GameObject level3;
	
	
	 public IEnumerator OnMouseDown()
	{  
       yield return new WaitForSeconds(0.25f);
	   
                   Application.LoadLevel("level5");

	
	
	}		
	public void Update()
{  
    // GetInt returns 0 for a missing key, so nothing changes until x5 is saved.
    if(PlayerPrefs.GetInt("x5")!= 0) 
		{
	Part1.SetActive(true);

		Part2.SetActive(true);

		Part3.SetActive(true);
	    Part4.SetActive(true);

		Part5.SetActive(true);
        level3.SetActive(true);
        }
       if(PlayerPrefs.GetInt("x5")!= 0)
		       anakus.SetActive(false);
	
}
					

}
