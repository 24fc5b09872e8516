using UnityEngine;
using System.Collections;
/// <summary>
/// Hint label; the swap is done in Awake because Unity never calls Star.
/// </summary>
public class LanguageIconHint : MonoBehaviour {
	public int turk1;	public int turk2; 	public int turk3;
	public Sprite turk; public Sprite EnglishSprite; public Sprite arap1;
	public GameObject ggosterge;
	
	public void Star () {
		if(turk1==1)
			GetComponent<SpriteRenderer>().sprite = turk;
		if(turk2==2)
			GetComponent<SpriteRenderer>().sprite = arap1;
		if(turk3==3)
			GetComponent<SpriteRenderer>().sprite = EnglishSprite;
	}
	/// <summary>
	/// Later checks override earlier ones if several language keys are set.
	/// </summary>
	public void Awake () {
		turk1 = PlayerPrefs.GetInt("leg1");
		turk2 = PlayerPrefs.GetInt("leg2");
		turk3 = PlayerPrefs.GetInt("leg3");
		if(turk1==1)
			GetComponent<SpriteRenderer>().sprite = turk;
		if(turk2==2)
			GetComponent<SpriteRenderer>().sprite = arap1;
		if(turk3==3)
			GetComponent<SpriteRenderer>().sprite = EnglishSprite;
		// The gauge hides half a second after load; the coroutine stops if this object is disabled
		// first.
		StartCoroutine(HideGaugeAfterDelay());
	}
	public IEnumerator HideGaugeAfterDelay(){
		yield return new WaitForSeconds (0.5f);
		ggosterge.SetActive(false);
	}
}
