/*
 * Level 8 menu button: clicking waits 0.25 seconds then loads scene level8, and every frame a
 * nonzero PlayerPrefs x8 (a missing key reads 0) activates the five unlockables and level2 and
 * deactivates anakus.
 */
using System.Collections;
using UnityEngine;

public class Level8Button : MonoBehaviour {
public GameObject Unlockable1;
public GameObject Unlockable2;
public GameObject Unlockable3;
public GameObject Unlockable4;
public GameObject Unlockable5;
public GameObject anakus;
public IEnumerator OnMouseDown () {
yield return new WaitForSeconds(0.25f);
Application.LoadLevel("level8");
}
public void Update () {
if(PlayerPrefs.GetInt("x8")!=0){
Unlockable1.SetActive(true);
Unlockable2.SetActive(true);
Unlockable3.SetActive(true);
Unlockable4.SetActive(true);
Unlockable5.SetActive(true);
level2.SetActive(true);
}
if(PlayerPrefs.GetInt("x8")!=0)anakus.SetActive(false);
}
public GameObject level2;
}
