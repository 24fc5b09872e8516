/*
 * Plays its sound on click and squashes the button for 0.2 seconds, then sets a fixed 0.8 by 4
 * scale.
 */
using System.Collections;
using UnityEngine;

public class resbutton : MonoBehaviour {
public IEnumerator OnMouseDown(){
audio.Play();
transform.localScale=new Vector2(0.6f,3);
yield return new WaitForSeconds(0.2f);
transform.localScale=new Vector2(0.8f,4);

}
public void Update () {

}
}
