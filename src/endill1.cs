/*
 * Each frame, shows the sprite that matches the shared static level, from Level1Sprite for 1 up to
 * Level5Sprite for 5.
 */
using UnityEngine;
[System.Serializable]
public class endill1 : MonoBehaviour
{
      /// <summary>
      /// Static, so every instance reads the same value; nothing in this class assigns it.
      /// </summary>
      public static int level;
      public Sprite Level5Sprite;
      public Sprite Level4Sprite;
      public Sprite Level3Sprite;
      public Sprite Level2Sprite; 
      public Sprite Level1Sprite;
      public GameObject restart;
    
void Start () {
    
}
	
	// Update is called once per frame
	void  Update (){
	// At 5 it also logs a message and hides restart. Values outside 1 to 5 leave the current
	// sprite unchanged.
	if (level == 5) 
      {
           GetComponent<SpriteRenderer>().sprite = Level5Sprite;
            Debug.Log("kazandı");
           restart.SetActive(false);
      }
      if (level == 4) GetComponent<SpriteRenderer>().sprite = Level4Sprite;
      if (level == 3) GetComponent<SpriteRenderer>().sprite = Level3Sprite;
      if (level == 2) GetComponent<SpriteRenderer>().sprite = Level2Sprite;
      if (level == 1) GetComponent<SpriteRenderer>().sprite = Level1Sprite;
	}
}
