/*
 * While the static HidePending is 1, Update starts a new HideAfterDelay each frame; each one hides
 * kapat after 0.4 s and clears the flag 0.3 s later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class kapatt : MonoBehaviour {
public GameObject kapat;
public static int HidePending;
	public void Awake()

    {
		HidePending= 0;
	}
	
	public void Update () {
	if (HidePending == 1)
		StartCoroutine(HideAfterDelay());
	
	}
	
	public IEnumerator HideAfterDelay()
	{
	
		yield return new WaitForSeconds(0.4f);
		
		  kapat.SetActive(false);
		  
		   yield return new WaitForSeconds(0.3f);
		     HidePending = 0;
	}
}
