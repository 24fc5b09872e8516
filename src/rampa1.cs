/*
 * Loads scene "level10" 0.25 s after a click. While PlayerPrefs key x10 is nonzero, it shows five
 * parts and level2 and hides anakus.
 */
using UnityEngine;
using System.Collections;

public class rampa1 : MonoBehaviour {

		public GameObject ShowPart1;
		public GameObject ShowPart2;
		public GameObject ShowPart3;
		public GameObject ShowPart4;
		public GameObject ShowPart5;
		public GameObject anakus;
		public GameObject level2;


    IEnumerator OnMouseDown()
    {
        yield return new WaitForSeconds(0.25f);
        Application.LoadLevel("level10");
    }
	
	
	/// <summary>
	/// Polled every frame, so a nonzero x10 saved while this scene runs takes effect on the next
	/// frame. A missing key reads as 0 and changes nothing.
	/// </summary>
	void Update () {
	if (PlayerPrefs.GetInt("x10") != 0)
		{
			ShowPart1.SetActive(true);
			ShowPart2.SetActive(true);
			ShowPart3.SetActive (true);
			ShowPart4.SetActive (true);
			ShowPart5.SetActive (true);
			level2.SetActive(true);
		}


		if (PlayerPrefs.GetInt("x10") != 0)
			anakus.SetActive(false);
	

	}
}
