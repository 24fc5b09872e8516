/*
 * Stores the chosen language as one of three PlayerPrefs keys and restores it on load. Awake reads
 * leg1 to leg3, Start picks sayy from them, and each Select coroutine saves its own key, deletes
 * the other two, waits 0.15 s and reloads the game scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class diller : MonoBehaviour
{
    public int sayy;
    public int LegOneState;
    public int LegTwoState;
    public int LegThreeState;
    public void Start()			
	{
        // Later checks win, so if several keys survive, sayy ends as the highest matching number;
        // with no keys saved it keeps its inspector value.
        if (LegOneState == 1)
            sayy = 1;
        if (LegTwoState == 2)
            sayy = 2;
        if (LegThreeState == 3)
            sayy = 3;
	}
    public void Awake()			
	{
        LegOneState = PlayerPrefs.GetInt("leg1");
        LegTwoState = PlayerPrefs.GetInt("leg2");
        LegThreeState = PlayerPrefs.GetInt("leg3");
	}
    public IEnumerator SelectTurkish()
    {
        sayy = 1;
        PlayerPrefs.SetInt("leg1", 1);
        Debug.Log("tr");
        PlayerPrefs.DeleteKey("leg2");
        PlayerPrefs.DeleteKey("leg3");
        yield return new WaitForSeconds(0.15f);
        Application.LoadLevel("game");
    }
    public IEnumerator SelectArabic()
    {
        sayy = 2;
        PlayerPrefs.SetInt("leg2", 2);
        Debug.Log("arap");
        PlayerPrefs.DeleteKey("leg3");
        PlayerPrefs.DeleteKey("leg1");
        yield return new WaitForSeconds(0.15f);
        Application.LoadLevel("game");
    }
    public IEnumerator SelectEnglish()
    {
        sayy = 3;
        PlayerPrefs.SetInt("leg3", 3);
        Debug.Log("eng");
        PlayerPrefs.DeleteKey("leg2");
        PlayerPrefs.DeleteKey("leg1");
        yield return new WaitForSeconds(0.15f);
        Application.LoadLevel("game");
    }
}
