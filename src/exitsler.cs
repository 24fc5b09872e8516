/*
 * On click, plays audio, waits 0.1 s and loads the game scene; each frame it also pins its local z
 * position to 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class exitsler : MonoBehaviour
{

 
   public IEnumerator OnMouseDown()
	{
		audio.Play();
        yield return new WaitForSeconds(0.1f);
		Application.LoadLevel("game");
	}
    public void Update()
    {
        Vector3 temp = transform.localPosition;
        temp.z = 0;
        transform.localPosition = temp;
    }
	
}
