/*
 * Each frame, once the x4 key holds a non-zero value, activates the five segments and level2 and
 * hides anakus; a click waits 0.25 s and loads level4.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class helikopert1 : MonoBehaviour {

	public GameObject Segment1;
	public GameObject Segment2;
	public GameObject Segment3;
	public GameObject Segment4;
	public GameObject Segment5;
	public GameObject anakus;
	public GameObject level2;
	
	
	 public IEnumerator OnMouseDown()
	{  
       yield return new WaitForSeconds(0.25f);
	   
                   Application.LoadLevel("level4");

	
	
	}		
	public void Update()
{  
    // GetInt returns 0 for a missing key, so nothing changes until x4 is saved.
    if(PlayerPrefs.GetInt("x4")!= 0) 
		{
	Segment1.SetActive(true);

		Segment2.SetActive(true);

		Segment3.SetActive(true);
	    Segment4.SetActive(true);

		Segment5.SetActive(true);
        level2.SetActive(true);
        }
       if(PlayerPrefs.GetInt("x4")!= 0)
		       anakus.SetActive(false);
	
}
					

}
