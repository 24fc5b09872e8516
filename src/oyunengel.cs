/*
 * Hides the duvars object when a 2D collider tagged "car" enters this object's trigger.
 */
using UnityEngine;

public class oyunengel : MonoBehaviour {
    public GameObject duvars;
    void Start()
    {

    }
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag =="car")
        {
            duvars.SetActive(false);
            Debug.Log("çalıştı");
        }
    }
}
