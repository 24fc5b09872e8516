/*
 * Each frame, stores the static Score under the skor key whenever it exceeds the saved value.
 */
using UnityEngine;

[System.Serializable]
public class ScoreKeeper : MonoBehaviour {
	
	public static int Score;
	
	public void Start()
    {
	}

		public void Update()

		{
		 
		if(Score > PlayerPrefs.GetInt("skor"))
		{
		PlayerPrefs.SetInt ("skor", Score);
			
	
			} 
		
		}
		
}
