/*
 * Sets the sprite from the saved language flags as soon as the object wakes, then hides the
 * ggosterge object half a second later through a coroutine.
 */
using UnityEngine;
using System.Collections;
public class LanguageIconHint : MonoBehaviour {
	public int LegOneState;	public int LegTwoState; 	public int LegThreeState;
	public Sprite turk; public Sprite EnglishSprite; public Sprite arap1;
	public GameObject ggosterge;
	
	public void Star () {
		if(LegOneState==1)
			GetComponent<SpriteRenderer>().sprite = turk;
		if(LegTwoState==2)
			GetComponent<SpriteRenderer>().sprite = arap1;
		if(LegThreeState==3)
			GetComponent<SpriteRenderer>().sprite = EnglishSprite;
	}
	public void Awake () {
		LegOneState = PlayerPrefs.GetInt("leg1");
		LegTwoState = PlayerPrefs.GetInt("leg2");
		LegThreeState = PlayerPrefs.GetInt("leg3");
		if(LegOneState==1)
			GetComponent<SpriteRenderer>().sprite = turk;
		if(LegTwoState==2)
			GetComponent<SpriteRenderer>().sprite = arap1;
		if(LegThreeState==3)
			GetComponent<SpriteRenderer>().sprite = EnglishSprite;
		// The half-second wait starts when the object wakes, and the coroutine ends early if this
		// component's object is disabled or destroyed first.
		StartCoroutine(HideGaugeAfterDelay());
	}
	public IEnumerator HideGaugeAfterDelay(){
		yield return new WaitForSeconds (0.5f);
		ggosterge.SetActive(false);
	}
}
