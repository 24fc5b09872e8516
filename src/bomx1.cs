using UnityEngine;
public class bomx1 : MonoBehaviour {
	/// <summary>
	/// Stores "x1" when the object wakes.
	/// </summary>
	public void Awake () {
		PlayerPrefs.SetInt("x1",1);
		Debug.Log("hazır kon");
	}
	public void Update () {
			Vector3 position = transform.localPosition;
			// Pins the local z to 0 every frame.
			position.z = 0;
			transform.localPosition = position;
	}
}
