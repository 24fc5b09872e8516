/*
 * On a click, plays this object's sound. After 0.3 s it shows the exit object and hides
 * kontroller, gosterge and the seven button objects.
 */
using UnityEngine;
using System.Collections;

public class oyunmen : MonoBehaviour {

	public GameObject kontroller;
	public GameObject exit;

	public GameObject gosterge;
	public GameObject LeftButton;
	public GameObject RightButton;
	public GameObject DownButton;
	public GameObject UpButton;
	public GameObject StopButton;
	public GameObject CancelButton;
	public GameObject ConfirmButton;


	IEnumerator OnMouseDown()
    {
        audio.Play ();
        yield return new WaitForSeconds(0.3f);
		// The changes wait for the pause to end. Each click during that pause starts another
		// coroutine and replays the sound, and every coroutine then sets the same states.
		exit.SetActive(true);
		kontroller.SetActive(false);
		LeftButton.SetActive(false);
		RightButton.SetActive(false);
		DownButton.SetActive(false);
		UpButton.SetActive(false);
		CancelButton.SetActive(false);
		StopButton.SetActive(false);
		ConfirmButton.SetActive(false);
		gosterge.SetActive(false);
    }
}
