/*
 * Reads the three language flags from PlayerPrefs in Awake, then sets the SpriteRenderer's sprite
 * in Start for whichever flags hold their expected values.
 */
using UnityEngine;
public class LanguageIcon2 : MonoBehaviour {
	public int LegOneState;
	public int LegTwoState; 
	public int LegThreeState;
	
	public Sprite turk;
	public Sprite EnglishSprite;
	public Sprite arap1;
	
	public void Start () {
		// A missing key reads as 0, so with no saved choice the sprite assigned in the editor
		// stays.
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
		
	}
}
