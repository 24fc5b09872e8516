/*
 * Loads scene "level3" a quarter second after a click. Each frame, once "x3" is nonzero, it shows
 * five tiles and hides anakus.
 */
using UnityEngine;
using System.Collections;
public class bomsave3 : MonoBehaviour {
	public GameObject Tile1;  public GameObject Tile2; public GameObject Tile3;
	public GameObject Tile4; public GameObject Tile5; public GameObject anakus;
	public IEnumerator OnMouseDown() {
		yield return new WaitForSeconds(0.25f);	
		Application.LoadLevel("level3");
	}
	public void Update () {
		if(PlayerPrefs.GetInt("x3")!=0){
			Tile1.SetActive(true); Tile2.SetActive(true);Tile3.SetActive(true);
			Tile4.SetActive(true);Tile5.SetActive(true);
		}
		// The key is read again every frame, so anakus hides as soon as "x3" is set during play.
		if(PlayerPrefs.GetInt("x3")!=0)
			this.anakus.SetActive(false);
	}
}
