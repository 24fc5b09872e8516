/*
 * On scene start, saves PlayerPrefs key x3 as 3. A click plays a sound and loads scene "level"
 * after 0.1 s.
 */
using UnityEngine;
using System.Collections;

public class next3 : MonoBehaviour {
		void Start () {
		PlayerPrefs.SetInt ("x3", 3);
		Debug.Log ("hazır kon");
	}
	

	
 IEnumerator OnMouseDown()
    {
        audio.Play ();
        yield return new WaitForSeconds(0.1f);
        Application.LoadLevel("level");
    }
}
