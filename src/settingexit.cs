/*
 * On click, plays the attached audio, deactivates the game object and activates k1 through k4,
 * swapping which set is visible.
 */
using UnityEngine;

[System.Serializable]
public class settingexit : MonoBehaviour 
{
	 public GameObject game;
	public GameObject k1;
	public GameObject k2;
	public GameObject k3;
	public GameObject k4;






	public void OnMouseDown()
	 {
	 	  audio.Play();
		  if(Input.GetKey(KeyCode.Escape))	
			  game.SetActive(false);
		  game.SetActive(false);

			  k1.SetActive(true);
		 k2.SetActive(true);
		  k3.SetActive(true);
		  k4.SetActive(true);
			 
           

	 }					
	
}
