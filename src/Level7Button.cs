/*
 * Menu button for level 7: a click loads scene level7 after 0.25 seconds, and each frame a nonzero
 * saved x7 shows the five unlockables and level2 and hides anakus.
 */
using System.Collections;
using UnityEngine;

public class Level7Button : MonoBehaviour {
public GameObject Unlockable1;
public GameObject Unlockable2;
public GameObject Unlockable3;
public GameObject Unlockable4;
public GameObject Unlockable5;
public GameObject anakus;
public IEnumerator OnMouseDown () {
yield return new WaitForSeconds(0.25f);
Application.LoadLevel("level7");
}
public void Update () {
if(PlayerPrefs.GetInt("x7")!=0){
Unlockable1.SetActive(true);
Unlockable2.SetActive(true);
Unlockable3.SetActive(true);
Unlockable4.SetActive(true);
Unlockable5.SetActive(true);
level2.SetActive(true);
}
if(PlayerPrefs.GetInt("x7")!=0)anakus.SetActive(false);
}
public GameObject level2;
}
