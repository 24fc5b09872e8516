/*
 * Hides kaat when the scene starts; Update does nothing.
 */
using UnityEngine;

[System.Serializable]
public class kusukapat : MonoBehaviour {
public GameObject kaat;
	public void Start()
	{

        kaat.SetActive(false);
	}
	public void Update () {

	    
	}
}
