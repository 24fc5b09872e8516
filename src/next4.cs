/*
 * On scene start, saves PlayerPrefs key x4 as 4. A click plays a sound and loads scene "level"
 * after 0.1 s.
 */
using UnityEngine;
using System.Collections;

public class next4 : MonoBehaviour {
	
	
	void Start () {
		PlayerPrefs.SetInt ("x4", 4);
		Debug.Log ("hazır kon");
	}
	

	
 IEnumerator OnMouseDown()
    {
        audio.Play ();
        yield return new WaitForSeconds(0.1f);
        Application.LoadLevel("level");
    }
}
