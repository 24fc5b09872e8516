/*
 * On click, plays audio, shows the three panels and OptionTwo, and hides the other four options,
 * so only the second of the five options stays visible.
 */
using UnityEngine;

[System.Serializable]
public class helikopterd : MonoBehaviour {

	public GameObject OptionOne;
	public GameObject OptionTwo;
	public GameObject OptionThree;
	public GameObject OptionFour;
	public GameObject OptionFive;
    public GameObject ShowPanel1;
	public GameObject ShowPanel2;
	public GameObject ShowPanel3;
	
	
	public void OnMouseDown()
	{  
		audio.Play();
        ShowPanel1.SetActive(true);
        ShowPanel2.SetActive(true);
        ShowPanel3.SetActive(true);
		OptionTwo.SetActive(true);
        OptionOne.SetActive(false);
        OptionThree.SetActive(false);
        OptionFour.SetActive(false);
        OptionFive.SetActive(false);
	}		

}
