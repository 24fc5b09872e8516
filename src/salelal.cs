/*
 * A click plays its sound and opens a store page in the browser.
 */
using UnityEngine;

public class salelal : MonoBehaviour {

public void Start () {

}
public void OnMouseDown () {
audio.Play();
Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.app");
}
}
