/*
 * A click plays the AudioSource reached through the audio property and swaps the scene. Three
 * blocks and the exit path become active, and four walls are deactivated. It keeps no state, so
 * each further click plays the sound again and repeats the same toggles.
 */
using UnityEngine;

[System.Serializable]
public class rampa4 : MonoBehaviour {

	public GameObject HiddenWall1;
	public GameObject HiddenWall2;
	public GameObject HiddenWall3;
	public GameObject HiddenWall4;
	public GameObject ExitPath;

	public GameObject RevealedBlock1;
	public GameObject RevealedBlock2;
	public GameObject RevealedBlock3;

	
	public void OnMouseDown()
	{
		audio.Play ();
		RevealedBlock1.SetActive(true);
		RevealedBlock2.SetActive(true);
		RevealedBlock3.SetActive(true);
		ExitPath.SetActive(true);

		HiddenWall1.SetActive (false);
		HiddenWall2.SetActive (false);
		HiddenWall3.SetActive (false);
		HiddenWall4.SetActive (false);


	}
	

}
