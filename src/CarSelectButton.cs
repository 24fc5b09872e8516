/*
 * Hides the menu objects at start; on click, plays this object's audio, waits 0.2 seconds, calls
 * selection methods on two objects found by name, then zeroes the static ColorStep.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CarSelectButton : MonoBehaviour {
	public GameObject carselect;
	public GameObject sale;
	public GameObject play;
	public GameObject level;
	public GameObject setting;
	public GameObject exit;
	public GameObject face;
	public GameObject youtube;
	public GameObject clorcar;
	public virtual void Start (){
		carselect.SetActive(false);
		play.SetActive(false);
		level.SetActive(false);
		setting.SetActive(false);
		exit.SetActive(false);
		face.SetActive(false);
		youtube.SetActive(false);
		sale.SetActive(false);
		
	}
	public virtual IEnumerator OnMouseDown (){
		audio.Play();
		yield return new WaitForSeconds(0.2f);
		// GameObject.Find returns null when no active object has that name, so both named objects
		// must exist and be active at click time.
		GameObject.Find("carcolor").GetComponent<colorselect>().SelectColor13();
		GameObject.Find("carlarcsc").GetComponent<rekler>().SelectWhite();
		colorselect.ColorStep = 0;
	}
}
