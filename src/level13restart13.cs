/*
 * Hides nine panels when the scene starts. A click on this object plays its sound and reloads
 * scene "level13" after 0.3 s.
 */
using UnityEngine;
using System.Collections;

public class level13restart13 : MonoBehaviour {
     public GameObject resetPanel1;
     public GameObject resetPanel2;
     public GameObject resetPanel3;
     public GameObject resetPanel4;
     public GameObject resetPanel5;
     public GameObject resetPanel6;
     public GameObject resetPanel7;
     public GameObject resetPanel8;
     public GameObject resetPanel9;



	/// <summary>
	/// An unassigned panel throws at its line, leaving the panels after it untouched.
	/// </summary>
	void Start () {
		resetPanel1.gameObject.SetActive(false);
        resetPanel2.gameObject.SetActive(false);
        resetPanel3.gameObject.SetActive(false);
        resetPanel4.gameObject.SetActive(false);
        resetPanel5.gameObject.SetActive(false);
        resetPanel6.gameObject.SetActive(false);
        resetPanel7.gameObject.SetActive(false);
        resetPanel8.gameObject.SetActive(false);
        resetPanel9.gameObject.SetActive(false);

}
	
	/// <summary>
	/// The coroutine's pause lets the sound start before the load replaces this scene.
	/// </summary>
	IEnumerator OnMouseDown(){
        audio.Play();
		yield return new WaitForSeconds (0.3f);
        Application.LoadLevel("level13");
}
}
