/*
 * Both Start and Update are empty, so this component adds no behaviour.
 */
using UnityEngine;
public class carposistion : MonoBehaviour {
	public void Start () {
	}
	public void Update () {
	}
}
