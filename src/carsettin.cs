/*
 * Copies the static cams, written by carxx, into CarChoice each frame. On click it plays the sound
 * and shows box for choice 2 or wood for choice 1.
 */
using UnityEngine;
public class carsettin : MonoBehaviour {
	public int CarChoice;
	public static int cams;
	public GameObject box;
	public GameObject wood;
	
	public void OnMouseDown(){
			audio.Play();
		if(CarChoice==2){
			box.SetActive(true);
			audio.Play();
		}
		if(CarChoice==1){
		wood.SetActive(true);
			audio.Play();
		}
	}
	
	public void Update () {
		if(cams==2)
			CarChoice=2;
		if(cams==1)
			CarChoice=1;
	}
}
