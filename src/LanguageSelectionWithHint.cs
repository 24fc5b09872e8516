/*
 * At startup, hides renbevan after 0.1 seconds and derives sayy from the stored language keys.
 * Clicking plays this object's sound and, after 0.2 seconds, runs SelectTurkish. That stores the
 * Turkish choice, clears the other keys and loads the game scene.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class LanguageSelectionWithHint : MonoBehaviour
{
     public int sayy;
     public GameObject renbevan;
     public int LegOneState;
     public int LegTwoState;
     public int LegThreeState;
              
void Start () {
         // The coroutine is started before the checks but acts only after its delay, so renbevan
         // stays visible for about 0.1 seconds.
         StartCoroutine(HideHintAfterDelay());
         if (LegOneState == 1){
           sayy = 1;
         }
      if (LegTwoState == 2){
           sayy = 2;
      }
      if (LegThreeState == 3){
           sayy = 3;
      }
}
    /// <summary>
    /// The 0.2 second wait here plus the 0.15 second wait in SelectTurkish means the scene loads
    /// about 0.35 seconds after a click.
    /// </summary>
    public IEnumerator OnMouseDown()
    {
    this.audio.Play();
    yield return new WaitForSeconds(0.2f);
    StartCoroutine(SelectTurkish());
    
    }
    public IEnumerator HideHintAfterDelay()
    {
    yield return new WaitForSeconds(0.1f);
    renbevan.SetActive(false);
    
    }
    void Awake () {
	LegOneState = PlayerPrefs.GetInt("leg1");
    LegTwoState = PlayerPrefs.GetInt("leg2");
    LegThreeState = PlayerPrefs.GetInt("leg3");
	}
public IEnumerator  SelectTurkish ()
	{
		sayy = 1;
		PlayerPrefs.SetInt("leg1",1);
		Debug.Log ("tr");
		PlayerPrefs.DeleteKey("leg2");
		PlayerPrefs.DeleteKey("leg3");
		yield return new WaitForSeconds(0.15f);
		Application.LoadLevel("game");
	}	
	public IEnumerator  SelectArabic ()
	{
		sayy = 2;
		PlayerPrefs.SetInt("leg2",2);
		Debug.Log ("arap");
		PlayerPrefs.DeleteKey("leg3");
		PlayerPrefs.DeleteKey("leg1");
		yield return new WaitForSeconds(0.15f);
		Application.LoadLevel("game");
	}	
	public IEnumerator  SelectEnglish ()
	{
		sayy = 3;
		PlayerPrefs.SetInt("leg3",3);
		Debug.Log ("eng");
		PlayerPrefs.DeleteKey("leg2");
		PlayerPrefs.DeleteKey("leg1");
		yield return new WaitForSeconds(0.15f);
		Application.LoadLevel("game");
	}	
}
