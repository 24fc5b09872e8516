/*
 * Clicking this object's collider plays its sound, then activates four assigned objects and
 * deactivates four others, swapping one set of scene objects for another.
 */
using UnityEngine;

[System.Serializable]
public class timem : MonoBehaviour
{
// Reference to the first GameObject
public GameObject HiddenPartOne;
// Reference to the second GameObject
public GameObject HiddenPartTwo;
public GameObject RevealedCore;
public GameObject HiddenPartFour;
public GameObject HiddenPartFive;


public GameObject RevealedPartOne;
public GameObject RevealedPartTwo;
public GameObject RevealedPartThree;


	void OnMouseDown ()
	{
	// Requires an AudioSource on this GameObject; without one this throws and nothing is toggled.
	GetComponent<AudioSource>().Play();
	
	RevealedPartOne.SetActive(true);
	RevealedPartTwo.SetActive(true);
	RevealedPartThree.SetActive(true);
	RevealedCore.SetActive(true);
	HiddenPartOne.SetActive(false);
	HiddenPartTwo.SetActive(false);
	HiddenPartFour.SetActive(false);
	HiddenPartFive.SetActive(false);
		
	}
}
