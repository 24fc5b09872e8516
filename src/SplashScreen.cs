/*
 * Waits 0.3 seconds on start, then sezais waits another 0.2 seconds and loads the game scene,
 * about 0.5 seconds in all.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class SplashScreen : MonoBehaviour
{
public IEnumerator   Start ()
    {
    yield return new WaitForSeconds(0.3f);
    StartCoroutine(sezais());
    
    }
    public IEnumerator sezais(){
    yield return new WaitForSeconds(0.2f); 
    Application.LoadLevel("game");
    }
}
