/*
 * Touching yol adds one to CarSelector.EscapeCount and destroys this object.
 */
using UnityEngine;

[System.Serializable]
public class kuslar : MonoBehaviour

{

   
	public void OnTriggerEnter2D  (Collider2D other)
	{
		if(other.gameObject.tag == "yol")
		{
            CarSelector.EscapeCount++;
            Destroy(gameObject);
        }
	}
	

}
