/*
 * On scene start, saves PlayerPrefs key x8 as 8. A click plays a sound and loads scene "level"
 * after 0.1 s.
 */
using UnityEngine;
using System.Collections;

public class next8 : MonoBehaviour {
	
	
	void Start () {
		PlayerPrefs.SetInt ("x8", 8);
		Debug.Log ("hazır kon");
	}
	

	
 IEnumerator OnMouseDown()
    {
        audio.Play ();
        yield return new WaitForSeconds(0.1f);
        Application.LoadLevel("level");
    }
}
