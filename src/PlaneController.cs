/*
 * Pushes the body upward each frame during a short boost: kusmodu sets Phase to 0 and starts
 * savas, which ends the boost after about 0.4 + 1 = 1.4 seconds.
 */
using System.Collections;
using UnityEngine;

public class PlaneController : MonoBehaviour {
public int UpForce;
public float zaman =0.4f;
public int Phase=1;
public void Awake () {
UpForce=30;
}
public void Start () {
Phase=1;
}

public void kusmodu(){
Phase=0;
StartCoroutine(savas());
}

public void Update () {
if(Phase==0){
UpForce=30;
rigidbody2D.AddForce(Vector3.up*UpForce);
}
}
public IEnumerator savas () {
yield return new WaitForSeconds(zaman);
if(UpForce==30){
yield return new WaitForSeconds(1f);
UpForce=0;
Phase=1;
}
}
}
