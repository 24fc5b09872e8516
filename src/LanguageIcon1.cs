using UnityEngine;
/// <summary>
/// Swaps the label sprite by language: leg1 == 1, leg2 == 2, leg3 == 3.
/// </summary>
public class LanguageIcon1 : MonoBehaviour {
	public int turk1;
	public int turk2; 
	public int turk3;
	public Sprite turk;
	public Sprite EnglishSprite;
	public Sprite arap1;
	
	public void Start () {
		// With no key set, the sprite from the scene stays; the later checks override the earlier
		// ones.
		if(turk1==1)
			GetComponent<SpriteRenderer>().sprite = turk;
		if(turk2==2)
			GetComponent<SpriteRenderer>().sprite = arap1;
		if(turk3==3)
			GetComponent<SpriteRenderer>().sprite = EnglishSprite;
	}
	/// <summary>
	/// Runs before Start, so the flags are loaded when Start reads them.
	/// </summary>
	public void Awake () {
		turk1 = PlayerPrefs.GetInt("leg1");
		turk2 = PlayerPrefs.GetInt("leg2");
		turk3 = PlayerPrefs.GetInt("leg3");
	}
}
