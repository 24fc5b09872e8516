/*
 * Reads the three saved language flags in Awake. In Start it sets the SpriteRenderer's sprite and
 * records the chosen language in sayy as 1, 2 or 3; when several flags are set, the last match
 * wins.
 */
using UnityEngine;
public class dilksm : MonoBehaviour {
	public int sayy;
	public int LanguageLevel;
	public int LegFlag1;   public int LegFlag2;   public int LegFlag3;
	public Sprite turk;  public Sprite EnglishSprite;  public Sprite arap1;
	public void Awake () {
		LegFlag1 = PlayerPrefs.GetInt("leg1");
		LegFlag2 = PlayerPrefs.GetInt("leg2");
		LegFlag3 = PlayerPrefs.GetInt("leg3");
	}
	public void Start () {
		if(LegFlag1==1){
			sayy =1;
			GetComponent<SpriteRenderer>().sprite = turk;
		}
		if(LegFlag2==2){
			sayy=2;
			GetComponent<SpriteRenderer>().sprite = arap1;	
		}
		if(LegFlag3==3){
			sayy=3;
			GetComponent<SpriteRenderer>().sprite = EnglishSprite;
		}
	}
}
