using UnityEngine;
/// <summary>
/// Same language swap as LanguageIcon1, for a second label.
/// </summary>
public class LanguageIcon2 : MonoBehaviour {
	public int turk1;
	public int turk2; 
	public int turk3;
	
	public Sprite turk;
	public Sprite EnglishSprite;
	public Sprite arap1;
	
	public void Start () {
		// With no key set, the scene sprite stays; the English check runs last and wins.
		if(turk1==1)
			GetComponent<SpriteRenderer>().sprite = turk;
		if(turk2==2)
			GetComponent<SpriteRenderer>().sprite = arap1;
		if(turk3==3)
			GetComponent<SpriteRenderer>().sprite = EnglishSprite;
	}
	public void Awake () {
		turk1 = PlayerPrefs.GetInt("leg1");
		turk2 = PlayerPrefs.GetInt("leg2");
		turk3 = PlayerPrefs.GetInt("leg3");
		
	}
}
