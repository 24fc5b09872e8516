/*
 * A click plays its sound, shows HintObject after 0.2 seconds, then hides it again 0.5 seconds
 * later.
 */
using System.Collections;
using UnityEngine;

public class sonlar : MonoBehaviour {
public GameObject HintObject;


public void Start () {
HintObject.SetActive(false);
}
public IEnumerator OnMouseDown () {
audio.Play();
yield return new WaitForSeconds(0.2f);
HintObject.SetActive(true);
StartCoroutine(HideAfterDelay());
}
 public IEnumerator HideAfterDelay () {
 yield return new WaitForSeconds(0.5f);
HintObject.SetActive(false);
}
}
