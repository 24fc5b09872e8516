/*
 * Shows the lives count held in the static helt as one of five sprites and copies it into
 * kusss1.sonkus each frame. CarSelector writes helt; Awake and Start reset both values to 5.
 */
using UnityEngine;

[System.Serializable]
public class healtlar : MonoBehaviour

{
	public Sprite HealthSprite1;	
	public Sprite HealthSprite2;	
	public Sprite HealthSprite3;	
	public Sprite HealthSprite4;
	public Sprite HealthSprite5;
	public static int helt;

	public void Awake()

    {
		helt= 5;
	}
	
	public void Start()

	{ 
		helt = 5;
		kusss1.sonkus = 5;
		}
	public void Update()	

    {  


		// Values outside 1 to 5 match no branch, so the sprite and kusss1.sonkus keep their last
		// values.
		if (helt == 5)

	     { 
            GetComponent<SpriteRenderer>().sprite = HealthSprite5;	
			kusss1.sonkus = 5;	
		}		
		if (helt == 4)
	      {
			GetComponent<SpriteRenderer>().sprite = HealthSprite4;		
			kusss1.sonkus = 4;	
		}
	    if (helt == 3)
	      {
			GetComponent<SpriteRenderer>().sprite = HealthSprite3;			
			kusss1.sonkus = 3;	
		}


		if (helt == 2)
	      {
			GetComponent<SpriteRenderer>().sprite = HealthSprite2;			
			kusss1.sonkus = 2;	
		}
	      if (helt == 1)
	      { 
			GetComponent<SpriteRenderer>().sprite = HealthSprite1;		

			kusss1.sonkus = 1;	
		}
		
		
	
}
}
