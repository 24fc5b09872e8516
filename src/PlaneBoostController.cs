using System.Collections;
using UnityEngine;

public class PlaneBoostController : MonoBehaviour {
public int UpForce;
public int ileri;
public float zaman =0.4f;
public int Phase=1;
public void Awake () {
UpForce=30;
ileri=27;
}
public void Start () {
Phase=1;
}

/// <summary>
/// Starts the boost and its one timer. The boost is applied from Update while Phase is 0.
/// </summary>
public void kusmodu(){
Phase=0;
StartCoroutine(savas());
}

/// <summary>
/// While boosting, it pushes up with 30 and right with 27. The timer ends the boost about
/// 0.4 + 1.5 = 1.9 seconds later.
/// </summary>
public void Update () {
if(Phase==0){
UpForce=30;
ileri=27;
rigidbody2D.AddForce(Vector2.up*UpForce);
rigidbody2D.AddForce(Vector2.right*ileri);
}
}
public IEnumerator savas () {
yield return new WaitForSeconds(zaman);
// UpForce was reset to 30 on every boosting frame, so this check passes while the boost is active.
if(UpForce==30){
yield return new WaitForSeconds(1.5f);
UpForce=0;
ileri=0;
Phase=1;
}
}
}
