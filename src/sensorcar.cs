using UnityEngine;

public class sensorcar : MonoBehaviour {

	public MobileControl vehicleScrip;
		public int levelReached1;
	public int levelReached2;

	public GameObject onn;
		public GameObject offf;



	public int say;
	public int kac;
	public Sprite on,off;
	void Awake()
	{
		// A missing key reads as 0, so neither state is restored.
		levelReached1=PlayerPrefs.GetInt("seton1");
		levelReached2=PlayerPrefs.GetInt("seton2");
			}
	
	void ress1()
	{
		vehicleScrip.ac();
		gameObject.GetComponent<SpriteRenderer>().sprite = on;
		PlayerPrefs.SetInt("seton1",1);

		Debug.Log("on");
		// Only one of the two keys is kept at a time.
		PlayerPrefs.DeleteKey("seton2");

		onn.SetActive(false);
		offf.SetActive(false);
		
		
	}
	void ress2()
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
		say++;
		if (say == 1)
		{

			ress1 ();
			say = 1;
			onn.SetActive(false);
			offf.SetActive(false);
		}
		
		if(say == 2)
		{
			ress2();
			say = 2;
			onn.SetActive(true);
			offf.SetActive(true);

		}
		
		
	}

	// Use this for initialization
	void Start () {
		
		if(levelReached2 == 2)
		{
			
			gameObject.GetComponent<SpriteRenderer>().sprite = off;
			
			say = 2;
			
		}

		// Checked after seton2, so seton1 wins if both are stored.
		if(levelReached1 == 1)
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

			// Resetting to 0 lets the next click count to 1, so clicks alternate on and off.
			say = 0;}

		
	}
}
