/*
 * A car entering this trigger adds to a shared pending count, then after 0.2 s spawns the
 * projectile here and destroys this object; Update turns any pending count into one RedCar launch.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class BoostTrigger : MonoBehaviour
{

    public Rigidbody2D projectile;
    public static int BoostPending;

    public void Awake()
    {
		BoostPending = 0;
	}
    
     
    public IEnumerator OnTriggerEnter2D(Collider2D other)

    {
        if (other.gameObject.tag == "car")
        {
            BoostPending ++;
			yield return new WaitForSeconds(0.2f);
			
			Instantiate(projectile, transform.position, transform.rotation);
            Destroy(gameObject);
        }

    }

 
	
	public void Update()
	
	{
		// Any pending hit fires once; two hits in the same frame still make one boost.
		if(BoostPending >= 1)
		{
		// JumpForce is static, so each boost adds to every later launch: 700 becomes 760, then
		// 820.
		bomba.JumpForce+= 60;
		
		GameObject.Find("RedCar").GetComponent<bomba>().LaunchUp();
			BoostPending = 0;
		}
	} 

}
