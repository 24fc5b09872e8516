/*
 * renbevan spawns a copy of projectile at this object's position and rotation, then launches it
 * along the local forward axis at speed 10.
 */
using UnityEngine;
[System.Serializable]
public class anakus : MonoBehaviour{
	public Rigidbody projectile;

     public void renbevan(){
        Rigidbody clone = (Rigidbody)Instantiate (projectile, transform.position, transform.rotation);

        clone.velocity = transform.TransformDirection( Vector3.forward * 10 );
    }
}
