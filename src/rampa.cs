/*
 * A click plays this object's sound and switches the ramp: it shows the three blocks and part 4,
 * and hides parts 1, 2, 3 and 5.
 */
using UnityEngine;

public class rampa : MonoBehaviour {
	
	
	public GameObject RampPart1;
	public GameObject RampPart2;
	public GameObject RampPart3;
	public GameObject RampPart4;
	public GameObject RampPart5;


	public GameObject RampBlock1;
	public GameObject RampBlock2;
	public GameObject RampBlock3; 

	public void OnMouseDown()
	{
        audio.Play();
	    RampBlock1.SetActive(true);
		RampBlock2.SetActive(true);
		RampBlock3.SetActive(true);
		RampPart4.SetActive(true);
		RampPart1.SetActive(false);
		RampPart2.SetActive(false);
		RampPart3.SetActive(false);
		RampPart5.SetActive(false);


}
}
