/*
 * A finish trigger: open starts hidden, and when an object tagged car enters, it shows open, calls
 * oyungame on the CarSelector of the object named merkez, and hides six barriers.
 */
using UnityEngine;

public class sonan : MonoBehaviour {
public GameObject open;
public GameObject Barrier1;
public GameObject Barrier2;
public GameObject Barrier3;
public GameObject Barrier4;
public GameObject Barrier5;
public GameObject Barrier6;
public void Awake () {
open.SetActive(false);
}
public void Start () {

}

public void OnTriggerEnter2D (Collider2D other){
	if(other.gameObject.tag=="car"){
		open.SetActive(true);
GameObject.Find("merkez").GetComponent<CarSelector>().oyungame();
Barrier1.SetActive(false);
Barrier2.SetActive(false);
Barrier3.SetActive(false);
Barrier4.SetActive(false);
Barrier5.SetActive(false);
Barrier6.SetActive(false);
}
}
}
