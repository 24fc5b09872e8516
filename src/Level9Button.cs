/*
 * Level 9 menu button: a click loads scene level9 after 0.25 seconds, and while PlayerPrefs x9 is
 * nonzero, checked each frame, the five unlockables are shown and anakus is hidden.
 */
using System.Collections;
using UnityEngine;

public class Level9Button : MonoBehaviour {
public GameObject Unlockable1;
public GameObject Unlockable2;
public GameObject Unlockable3;
public GameObject Unlockable4;
public GameObject Unlockable5;
public GameObject anakus;
public IEnumerator OnMouseDown () {
yield return new WaitForSeconds(0.25f);
Application.LoadLevel("level9");
}
public void Update () {
if(PlayerPrefs.GetInt("x9")!=0){
Unlockable1.SetActive(true);
Unlockable2.SetActive(true);
Unlockable3.SetActive(true);
Unlockable4.SetActive(true);
Unlockable5.SetActive(true);
}
if(PlayerPrefs.GetInt("x9")!=0)anakus.SetActive(false);
}
}
