/*
 * Half a second after start hides kapat, then starts WaitAndHide, which hides it again after
 * another 0.5 s, undoing any reactivation in that window.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class kapatlan : MonoBehaviour {
public GameObject kapat;
	// Use this for initialization
    public IEnumerator Start()
    {
		yield return new WaitForSeconds(0.5f);
		
		  kapat.SetActive(false);

        StartCoroutine(WaitAndHide());
	}

    public IEnumerator WaitAndHide()
    {
        yield return new WaitForSeconds(0.5f);

        kapat.SetActive(false);

    }
}
