/*
 * On click, plays the object's AudioSource and shows all three bomb objects, leaving only the
 * first of the five level markers active and hiding the other four.
 */
using UnityEngine;
public class bombalevel : MonoBehaviour {
	public GameObject LevelMarker1; public GameObject LevelMarker2;   public GameObject LevelMarker3;
	public GameObject LevelMarker4;  public GameObject LevelMarker5; public GameObject BombObject1;
	public GameObject BombObject2;  public GameObject BombObject3;
	public void OnMouseDown(){
			audio.Play();
		BombObject1.SetActive(true);BombObject2.SetActive(true);BombObject3.SetActive(true);
		LevelMarker1.SetActive(true);LevelMarker2.SetActive(false);LevelMarker3.SetActive(false);
		LevelMarker4.SetActive(false);LevelMarker5.SetActive(false);
	}
}
