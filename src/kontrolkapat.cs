/*
 * Hides both control objects in Awake, before the scene's Start methods run.
 */
using UnityEngine;

[System.Serializable]
public class kontrolkapat : MonoBehaviour {

	public GameObject ControlOne;
	public GameObject ControlTwo;

	public void Awake()

	{  
		ControlTwo.SetActive(false);	
		ControlOne.SetActive(false);
}
}
