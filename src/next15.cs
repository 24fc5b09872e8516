/*
 * On scene start, saves PlayerPrefs key x15 as 15. A click plays a sound and loads scene "level"
 * after 0.1 s.
 */
using UnityEngine;
using System.Collections;

public class next15 : MonoBehaviour {
	void Start () {
		PlayerPrefs.SetInt ("x15", 15);
		Debug.Log ("hazır kon");
	}
	

	
 IEnumerator OnMouseDown()
    {
        audio.Play ();
        yield return new WaitForSeconds(0.1f);
        Application.LoadLevel("level");
    }
}
