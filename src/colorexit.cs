/*
 * On Start, hides the main menu objects and shows the colour panel clorcar. A click plays the
 * sound, waits 0.2 seconds and swaps them back, then resets the shared colorselect.ColorStep to 0
 * so that the next click on colorselect counts as its first.
 */
using UnityEngine;
using System.Collections;
public class colorexit : MonoBehaviour {
	public GameObject carselect; public 	GameObject sale;  public 	GameObject play;
	public GameObject level; public 	GameObject setting; public 	GameObject exit;
	public GameObject face; public 	GameObject youtube;

	public GameObject clorcar;

	public void Start () {
		carselect.SetActive(false);  sale.SetActive(false);  this.play.SetActive(false);
		level.SetActive(false);  setting.SetActive(false);     this.exit.SetActive(false);
		face.SetActive(false);  youtube.SetActive(false);      clorcar.SetActive(true);
	}
	public IEnumerator OnMouseDown() {
		audio.Play();
		yield return new WaitForSeconds(0.2f);
		clorcar.SetActive(false);  carselect.SetActive(true);  sale.SetActive(true);
		play.SetActive(true);  level.SetActive(true);    setting.SetActive(true);
		exit.SetActive(true);  face.SetActive(true);    youtube.SetActive(true);
		colorselect.ColorStep = 0;
	}
}
