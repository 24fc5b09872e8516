/*
 * Moves up by a tenth of one frame's deltaTime once at start, then destroys its object five
 * seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class hayaletler : MonoBehaviour {

	// Use this for initialization
	public void Start () {
		StartCoroutine(sezai());
	
	}
	
	public IEnumerator sezai()
	{  
         float translation = Time.deltaTime *0.1f;
	     transform.Translate(0,translation,0);
	     yield return new WaitForSeconds(5);          
	     Destroy(gameObject);

	


	}
}
