/*
 * Hides UpPanel and asag on wake; a click shows UpPanel and keeps asag hidden.
 */
using UnityEngine;

public class yukarbuttton : MonoBehaviour {
public GameObject UpPanel;
public GameObject asag;
public void Awake () {
UpPanel.SetActive(false);
asag.SetActive(false);
}
public void OnMouseDown () {
UpPanel.SetActive(true);
asag.SetActive(false);
}
}
