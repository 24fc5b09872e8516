/*
 * Polls saved progress every frame: a nonzero x3, x6, x9 or x12 each reveals one object and hides
 * its matching lock, and the escape key loads the game scene.
 */
using UnityEngine;

public class UnlockManager : MonoBehaviour {
public GameObject kilit1;
public GameObject kilit2;
public GameObject kilit3;
public GameObject kilit4;
public GameObject bombabolum;
public GameObject time;
public GameObject rampa;
public GameObject rampa2;
public void Start () {

}

public void Update () {
// A missing key reads as 0, so each lock stays until its key is saved nonzero.
if(PlayerPrefs.GetInt("x3")!=0){
bombabolum.SetActive(true);
kilit1.SetActive(false);
}
if(PlayerPrefs.GetInt("x6")!=0){
time.SetActive(true);
kilit2.SetActive(false);
}
if(PlayerPrefs.GetInt("x9")!=0){
rampa.SetActive(true);
kilit3.SetActive(false);
}
if(PlayerPrefs.GetInt("x12")!=0){
rampa2.SetActive(true);
kilit4.SetActive(false);
}
if (Input.GetKeyDown("escape"))Application.LoadLevel("game");
// Keeps the screen awake during play.
Screen.sleepTimeout = SleepTimeout.NeverSleep;

}
}
