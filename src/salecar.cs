using UnityEngine;

/// <summary>
/// Both handlers are empty; clicks and frames do nothing here.
/// </summary>
public class salecar : MonoBehaviour {
	
	// Update is called once per frame
	
	void Update () {
		
		                       
		
	}
	void OnMouseDown()
	{
	
	}
}
