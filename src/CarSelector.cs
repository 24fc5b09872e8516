/*
 * Tracks escapes in the static EscapeCount and turns them into lives, scene state and the end of a
 * run. kuslar raises the count and GiveLifeBack lowers it; Update reads it each frame and oyungame
 * reads it when called. Awake runs before Start, so the saved car choices are loaded before Start
 * uses them to show one car model. arabatemas, started by hayalet on a temas contact, ends the run
 * straight away without touching the count.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class CarSelector : MonoBehaviour
{
    /// <summary>
    /// Shared by every CarSelector and reset to 0 in each Awake. Update handles values 0 to 5 and
    /// oyungame 0 to 4; any other value leaves both doing nothing.
    /// </summary>
    public static int EscapeCount;
    /// <summary>
    /// Loaded from the car1 key; GetInt returns 0 for a missing key, so an unsaved choice triggers
    /// neither branch in Start.
    /// </summary>
    public int CarOneChoice;
    public int CarTwoChoice;
    public GameObject nextgame;
    public GameObject endgame;
    public GameObject Objeler;

    public GameObject woodcar;
    public GameObject boxcar;

    public GameObject nextt;

    // Use this for initialization



    public void Start()
    {
        // The car1 check runs last and wins: CarTwoChoice 2 with CarOneChoice 1 ends with woodcar
        // on and boxcar off.
        if (CarTwoChoice == 2)
        {
            boxcar.SetActive(true);
            woodcar.SetActive(false);
        }
        if (CarOneChoice == 1)
        {
            boxcar.SetActive(false);
            woodcar.SetActive(true);
        }
    }

    public void Awake()
    {
        EscapeCount = 0;
        Objeler.SetActive(true);

        CarOneChoice = PlayerPrefs.GetInt("car1");
        CarTwoChoice = PlayerPrefs.GetInt("car2");
    }

    /// <summary>
    /// Shows the end screen at once but disables the RedCar controls only after 0.2 s of scaled
    /// time; EscapeCount is left unchanged.
    /// </summary>
    public IEnumerator arabatemas()
    {

        endgame.SetActive(true);
        yield return new WaitForSeconds(0.2f);
        ((MonoBehaviour)GameObject.Find("RedCar").GetComponent("MobileControl")).enabled = false;
        ((MonoBehaviour)GameObject.Find("RedCar").GetComponent("SimpleControlVehicle")).enabled = false;
    }


    /// <summary>
    /// Each frame, lives = 5 - EscapeCount, written to both health fields; at 5 escapes it hides
    /// the objects, shows the end screen and stops the car's controls and sound.
    /// </summary>
    public void Update()
    {
        if (EscapeCount == 0)
        {
            kusss1.sonkus = 5;
            healtlar.helt = 5;
        }
        if (EscapeCount == 1)
        {
            kusss1.sonkus = 4;
            healtlar.helt = 4;
        }
        if (EscapeCount == 2)
        {
            kusss1.sonkus = 3;
            healtlar.helt = 3;
        }
        if (EscapeCount == 3)
        {
            kusss1.sonkus = 2;
            healtlar.helt = 2;
        }
        if (EscapeCount == 4)
        {
            kusss1.sonkus = 1;
            healtlar.helt = 1;
        }
        // The health fields are not written here, so they keep whatever they held the frame
        // before. This branch stays true, so it repeats each frame while the count is 5.
        if (EscapeCount == 5)
        {
            Objeler.SetActive(false);
            endgame.SetActive(true);
            ((MonoBehaviour)GameObject.Find("RedCar").GetComponent("MobileControl")).enabled = false;
            ((MonoBehaviour)GameObject.Find("RedCar").GetComponent("SimpleControlVehicle")).enabled = false;

            GameObject.Find("RedCar").GetComponent<AudioSource>().enabled = false;

        }

    }
    /// <summary>
    /// Sets the level field in each language script to 5 - EscapeCount, shows the next-game
    /// screen, and stops the car; with no escapes it also shows nextt.
    /// </summary>
    public void oyungame()
    {

        // nextgame, Objeler and the RedCar controls and sound get the same treatment in every
        // branch; only the level value and nextt differ. Counts of 5 or more, or below 0, match
        // nothing.
        if (EscapeCount == 0)
        {
            trdill.level = 5;
            arapdill1.level = 5;
            endill1.level = 5;
            nextgame.SetActive(true);
            nextt.SetActive(true);
            Objeler.SetActive(false);
            ((MonoBehaviour)GameObject.Find("RedCar").GetComponent("MobileControl")).enabled = false;
            ((MonoBehaviour)GameObject.Find("RedCar").GetComponent("SimpleControlVehicle")).enabled = false;
            GameObject.Find("RedCar").GetComponent<AudioSource>().enabled = false;
        }
        if (EscapeCount == 1)
        {

            trdill.level = 4;
            arapdill1.level = 4;
            endill1.level = 4;
            nextgame.SetActive(true);
            Objeler.SetActive(false);
            ((MonoBehaviour)GameObject.Find("RedCar").GetComponent("MobileControl")).enabled = false;
            ((MonoBehaviour)GameObject.Find("RedCar").GetComponent("SimpleControlVehicle")).enabled = false;
            GameObject.Find("RedCar").GetComponent<AudioSource>().enabled = false;
        }
        if (EscapeCount == 2)
        {
            trdill.level = 3;
            arapdill1.level = 3;
            endill1.level = 3;

            Objeler.SetActive(false);
            nextgame.SetActive(true);
            ((MonoBehaviour)GameObject.Find("RedCar").GetComponent("MobileControl")).enabled = false;
            ((MonoBehaviour)GameObject.Find("RedCar").GetComponent("SimpleControlVehicle")).enabled = false;
            GameObject.Find("RedCar").GetComponent<AudioSource>().enabled = false;
        }
        if (EscapeCount == 3)
        {

            trdill.level = 2;
            arapdill1.level = 2;
            endill1.level = 2;

            Objeler.SetActive(false);
            nextgame.SetActive(true);
            ((MonoBehaviour)GameObject.Find("RedCar").GetComponent("MobileControl")).enabled = false;
            ((MonoBehaviour)GameObject.Find("RedCar").GetComponent("SimpleControlVehicle")).enabled = false;
            GameObject.Find("RedCar").GetComponent<AudioSource>().enabled = false;
        }
        if (EscapeCount == 4)
        {

            trdill.level = 1;
            arapdill1.level = 1;
            endill1.level = 1;

            Objeler.SetActive(false);
            nextgame.SetActive(true);
            ((MonoBehaviour)GameObject.Find("RedCar").GetComponent("MobileControl")).enabled = false;
            ((MonoBehaviour)GameObject.Find("RedCar").GetComponent("SimpleControlVehicle")).enabled = false;
            GameObject.Find("RedCar").GetComponent<AudioSource>().enabled = false;

        }
    }

    public void GiveLifeBack()
    {
        // No lower bound: called at 0 it gives -1, which neither Update nor oyungame handles, so
        // the lives shown stay as they were.
        EscapeCount--;
        Debug.Log("can aldın");
    }
}
