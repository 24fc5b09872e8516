/*
 * Chooses this object's sprite from three saved language flags. Awake reads them from PlayerPrefs
 * and Start applies them, so when more than one flag matches, the later check overrides the
 * earlier one.
 */
using UnityEngine;
public class LanguageIcon1 : MonoBehaviour {
	public int LegOneState;
	public int LegTwoState; 
	public int LegThreeState;
	public Sprite turk;
	public Sprite EnglishSprite;
	public Sprite arap1;
	
	public void Start () {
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
