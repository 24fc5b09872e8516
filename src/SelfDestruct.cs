/*
 * Destroys its own GameObject 0.8 seconds after the object starts.
 */
using UnityEngine;

public class SelfDestruct : MonoBehaviour {


public void Start () {
Destroy(gameObject, 0.8f);
}

public void Update () {

}
}
