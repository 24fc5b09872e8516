/*
 * When a car-tagged object enters, it starts RedCar's PlaneController boost and destroys itself.
 */
using UnityEngine;

public class teklike : MonoBehaviour {

public void OnTriggerEnter2D(Collider2D other){
if(other.gameObject.tag=="car"){
GameObject.Find("RedCar").GetComponent<PlaneController>().kusmodu();
Destroy(gameObject);
}
}
}
