/*
 * Toggles tilt steering with clicks, using the counter say to alternate calls to ac and kapat,
 * swap the sprite and the two linked objects, and save the choice in one of two PlayerPrefs keys.
 */
using UnityEngine;

public class sensorcar : MonoBehaviour {

	public MobileControl vehicleScrip;
		public int TiltOnSaved;
	public int TiltOffSaved;

	public GameObject onn;
		public GameObject offf;



	public int say;
	public int kac;
	public Sprite on,off;
	void Awake()
	{
		// A missing key reads as 0, and each toggle deletes the other key, so only the last saved
		// choice matches its check in Start.
		TiltOnSaved=PlayerPrefs.GetInt("seton1");
		TiltOffSaved=PlayerPrefs.GetInt("seton2");
			}
	
	void TiltOn()
	{
		vehicleScrip.ac();
		gameObject.GetComponent<SpriteRenderer>().sprite = on;
		PlayerPrefs.SetInt("seton1",1);

		Debug.Log("on");
		PlayerPrefs.DeleteKey("seton2");

		onn.SetActive(false);
		offf.SetActive(false);
		
		
	}
	void TiltOff()
	{
		vehicleScrip.kapat();
		gameObject.GetComponent<SpriteRenderer>().sprite = off;
		PlayerPrefs.SetInt("seton2",2);
		PlayerPrefs.DeleteKey("seton1");

		onn.SetActive(true);
		offf.SetActive(true);
	
	}
	
	void OnMouseDown()
	{
		// From 0 a click reaches 1 and turns tilt on; from 1 it reaches 2 and turns it off.
		say++;
		if (say == 1)
		{

			TiltOn ();
			say = 1;
			onn.SetActive(false);
			offf.SetActive(false);
		}
		
		if(say == 2)
		{
			TiltOff();
			say = 2;
			onn.SetActive(true);
			offf.SetActive(true);

		}
		
		
	}

	// Use this for initialization
	void Start () {
		
		if(TiltOffSaved == 2)
		{
			
			gameObject.GetComponent<SpriteRenderer>().sprite = off;
			
			say = 2;
			
		}

		if(TiltOnSaved == 1)
		{
			
			gameObject.GetComponent<SpriteRenderer>().sprite = on;

			say = 1;
			
		}

	}
	
	// Update is called once per frame
	void Update () {
		
		
		if(say == 3)
		{
			say = 1;		
		}
		
		if(say == 4)
		{
			
			say = 0;
			
		}
		
		if(say == 1)
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = on;


		}
		
		if(say == 2)
		{

			gameObject.GetComponent<SpriteRenderer>().sprite = off;

			// Resetting to 0 after the off state lets the next click start again at 1.
			say = 0;}

		
	}
}
