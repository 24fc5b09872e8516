/*
 * Clears saved progress when its object starts by deleting keys x1 to x15; GetInt then reads each
 * as 0, so the unlock checks in the button and unlock scripts treat those levels as locked.
 */
using UnityEngine;

public class testsilme : MonoBehaviour {



public void Start () {

PlayerPrefs.DeleteKey("x1");
PlayerPrefs.DeleteKey("x2");
PlayerPrefs.DeleteKey("x3");
PlayerPrefs.DeleteKey("x4");
PlayerPrefs.DeleteKey("x5");
PlayerPrefs.DeleteKey("x6");
PlayerPrefs.DeleteKey("x7");
PlayerPrefs.DeleteKey("x8");
PlayerPrefs.DeleteKey("x9");
PlayerPrefs.DeleteKey("x10");
PlayerPrefs.DeleteKey("x11");
PlayerPrefs.DeleteKey("x12");
PlayerPrefs.DeleteKey("x13");
PlayerPrefs.DeleteKey("x14");
PlayerPrefs.DeleteKey("x15");
}

public void Update () {

}
}
