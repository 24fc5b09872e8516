/*
 * On click, swaps kopterend for kopterd and, after 2 seconds, turns the colliders of L_Arrow and
 * R_Arrow back on. RunIdle then waits 2 more seconds before restoring kopterend and hiding
 * kopterd. Start hides kopterd so that only kopterend shows at first.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class hpkopter : MonoBehaviour{
    public GameObject kopterend;
    public GameObject kopterd;
	void Start () {
      kopterd.SetActive (false);
	}
	public void Aweake () {
	}

	public IEnumerator  OnMouseDown (){
	kopterend.SetActive (false);
        kopterd.SetActive (true);
     
    yield return new WaitForSeconds(2);
    GameObject.Find("L_Arrow").GetComponent<Collider2D>().enabled = true;
    GameObject.Find("R_Arrow").GetComponent<Collider2D>().enabled = true;
    StartCoroutine(RunIdle());
	}

    /// <summary>
    /// Repeats the arrow re-enabling and the RunIdle step of OnMouseDown, without the swap.
    /// </summary>
    public IEnumerator ReenableArrows()
    {
    yield return new WaitForSeconds(2);
    GameObject.Find("L_Arrow").GetComponent<Collider2D>().enabled = true;
    GameObject.Find("R_Arrow").GetComponent<Collider2D>().enabled = true;
    StartCoroutine(RunIdle());
    }

    /// <summary>
    /// Timeline from a click: kopterd shows at 0 s, the arrows respond again at 2 s, and kopterend
    /// returns at 4 s.
    /// </summary>
    public IEnumerator RunIdle()
    
    {
        yield return new WaitForSeconds(2);
        kopterd.SetActive (false);
        kopterend.SetActive (true);
    }
}
