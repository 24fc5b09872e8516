/*
 * Reacts to trigger contacts by tag: mesafe1 to mesafe5 switch the yolgoster sprite, bomba
 * contacts count bounces, and time pickups halve the time scale briefly. JumpForce is static, so
 * BoostTrigger's increases reach every bomba.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class bomba : MonoBehaviour
{
    public float zaman = 0.3f;
    public static int JumpForce=700;
    /// <summary>
    /// Starts at -1 so the first bomba contact makes it 0, the only value ApplyBoostIfFirst reacts
    /// to; later contacts give 1, 2 and so on, and no force.
    /// </summary>
    public int BounceCount = -1;

    public IEnumerator OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "mesafe1")
            GameObject.Find("yolgoster").GetComponent<mesafe>().ShowSpriteA();
        if (other.gameObject.tag == "mesafe2")
            GameObject.Find("yolgoster").GetComponent<mesafe>().ShowSpriteB();
        if (other.gameObject.tag == "mesafe3")
            GameObject.Find("yolgoster").GetComponent<mesafe>().ShowSpriteC();
        if (other.gameObject.tag == "mesafe4")
            GameObject.Find("yolgoster").GetComponent<mesafe>().ShowSpriteD();
        if (other.gameObject.tag == "mesafe5")
            GameObject.Find("yolgoster").GetComponent<mesafe>().ShowSpriteE();

        if (other.gameObject.tag == "bomba")
        {
            BounceCount += 1;
            ApplyBoostIfFirst();
        }
        if (other.gameObject.tag == "time")
        {
            Object.Destroy(other.gameObject, 0);
            Time.timeScale = 0.5f;
            // WaitForSeconds uses scaled time, so at 0.5 this wait lasts about two real seconds.
            yield return new WaitForSeconds(1);
            Time.timeScale = 1;
        }



    }
    public void LaunchUp()
    {
        rigidbody2D.AddForce(Vector3.up * JumpForce);
    }
    public void ApplyBoostIfFirst()
    {
        if (BounceCount == 0)
            rigidbody2D.AddForce(Vector2.up * JumpForce);
    }

}
