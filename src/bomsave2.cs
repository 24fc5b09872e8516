/*
 * Loads scene "level2" a quarter second after a click. Each frame, once "x2" is nonzero, it shows
 * five tiles and level3 and hides anakus.
 */
using UnityEngine;
using System.Collections;
public class bomsave2 : MonoBehaviour {
	public GameObject Tile1;  public GameObject Tile2;  public GameObject Tile3;  
	public GameObject Tile4; public GameObject Tile5; public GameObject anakus;
	public GameObject level3;
	/// <summary>
	/// Unity runs an IEnumerator OnMouseDown as a coroutine, so the delay does not block the frame.
	/// </summary>
	public IEnumerator OnMouseDown() {
		yield return new WaitForSeconds(0.25f);	
		Application.LoadLevel("level2");
	}
	public void Update () {
		if(PlayerPrefs.GetInt("x2")!=0){
			Tile1.SetActive(true);Tile2.SetActive(true);Tile3.SetActive(true);
			Tile4.SetActive(true);Tile5.SetActive(true);level3.SetActive(true);
		}

		if(PlayerPrefs.GetInt("x2")!=0)
			this.anakus.SetActive(false);
	}
}
