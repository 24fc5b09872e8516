/*
 * On a kus contact, spawns the projectile prefab at this object's pose; on a temas contact, starts
 * arabatemas on the merkez CarSelector.
 */
using UnityEngine;

[System.Serializable]
public class hayalet : MonoBehaviour

{

	public Rigidbody2D projectile;
	public void OnTriggerEnter2D (Collider2D other)
	{
		if(other.gameObject.tag == "kus")
		{
			Instantiate(projectile, transform.position, transform.rotation);
							
		}
        if (other.gameObject.tag == "temas")
            StartCoroutine(GameObject.Find("merkez").GetComponent<CarSelector>().arabatemas());
	}


}
