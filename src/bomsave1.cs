/*
 * Loads scene "level1" a quarter second after a click. Each frame, once "x1" is nonzero, it shows
 * five tiles and level2 and hides anakus.
 */
using UnityEngine;
using System.Collections;
public class bomsave1 : MonoBehaviour {
	public GameObject Tile1;  public GameObject Tile2;  public GameObject Tile3; 
	public GameObject Tile4; public GameObject Tile5; public GameObject anakus;
	public GameObject level2;
	public IEnumerator OnMouseDown() {
		yield return new WaitForSeconds(0.25f);	
		Application.LoadLevel("level1");
	}
	public void Update () {
		// A key that was never saved reads as 0, so nothing changes until "x1" is stored.
		if(PlayerPrefs.GetInt("x1")!=0){
			Tile1.SetActive(true);Tile2.SetActive(true);Tile3.SetActive(true);
			Tile4.SetActive(true);Tile5.SetActive(true);level2.SetActive(true);
		}
		if(PlayerPrefs.GetInt("x1")!=0)
			this.anakus.SetActive(false);
	}
}
