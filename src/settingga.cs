/*
 * Deactivates the four assigned kontrol objects again on every frame, beside a four-value
 * RopeConstraint enum declared here.
 */
using UnityEngine;
using System;

[Serializable]
public enum RopeConstraint
{
	X_Y,
	Y_Z,
	Z_X,
	None
}


public class settingga : MonoBehaviour {
	 
	public GameObject kontrol1,kontrol2,kontrol3,kontrol4;
	void Awake () {

	

	
	}
	
	// Update is called once per frame
	void Update () {

		kontrol1.SetActive (false);
		kontrol2.SetActive (false);
		kontrol3.SetActive (false);
		kontrol4.SetActive (false);


	}

}
