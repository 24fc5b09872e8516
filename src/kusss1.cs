/*
 * On a tap, sets kapatt.HidePending, turns off its own collider, runs kuscuk, calls GiveLifeBack
 * on the CarSelector of merkez and plays a sound. After 0.4 seconds it swaps kussend for kusd,
 * turns the collider back on and hides SmallIcon. kuscuk acts on the static sonkus, which every
 * instance shares.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class kusss1 : MonoBehaviour
{
      public GameObject goster;
      public GameObject kussend;
      public GameObject kusd;
      public GameObject SmallIcon;
      public static int sonkus;

    void Start ()
    {
         // kusd is hidden until a tap turns it on.
         kusd.SetActive (false);
    }

	public IEnumerator  OnMouseDown ()
    {
        kapatt.HidePending = 1;
      // The collider stays off for the 0.4 second wait, so a second tap cannot restart the
      // coroutine before the swap.
      this.gameObject.collider2D.enabled = false;
        kuscuk ();
        GameObject.Find("merkez").GetComponent<CarSelector>().GiveLifeBack();
        this.audio.Play ();
        yield return new WaitForSeconds(0.4f);
        kussend.SetActive (false);
        this.gameObject.collider2D.enabled = true;
        kusd.SetActive (true);
        SmallIcon.SetActive (false);
    }
    /// <summary>
    /// For sonkus 1 to 4, fires a projectile from anakus, adds 1 to healtlar.helt and hides
    /// SmallIcon. At 5 it only shows goster, and any other value only resets sezais.
    /// </summary>
    public void kuscuk()
    {
        PlayerPrefs.SetInt("sezais", 0);
            if (sonkus == 5) goster.SetActive (true);
            if (sonkus == 4)
              {
                GameObject.Find("anakus").GetComponent<anakus>().renbevan();
                SmallIcon.SetActive (false);
                 healtlar.helt += 1;
              }
            if (sonkus == 3)
              {
                GameObject.Find("anakus").GetComponent<anakus>().renbevan();
                healtlar.helt += 1;
                SmallIcon.SetActive (false);
              }          
            if (sonkus == 2)
              {
                GameObject.Find("anakus").GetComponent<anakus>().renbevan();
                healtlar.helt += 1;
                SmallIcon.SetActive (false);
              }
            if (sonkus == 1)
            {
                GameObject.Find("anakus").GetComponent<anakus>().renbevan();
                healtlar.helt += 1;
                SmallIcon.SetActive (false);
            }
    }
}
