/*
 * Runs a tap-to-fly player: the scene stays paused until a key press, each press relaunches the
 * body, and leaving the camera view or touching a trigger reloads the scene paused.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour {

	public GUIText konsoldil; 

	private bool isStartButtonPressed;
	public  GUIText scoreLabel;
	
	// Use this for initialization
	void Start () {
		isStartButtonPressed = false;
		// Freezes physics until OnGUI sees the first key press.
		Time.timeScale=0;
			}
	
	// Update is called once per frame
	void Update () {

		updateScore ();
		if(!isInView())
		{
			this.restartGame();
		}
		if(Input.anyKeyDown)
		{
			this.move();
		}
				}
	private bool isInView()
	{
		Vector3 screenPoint = Camera.main.WorldToViewportPoint (transform.position);
		// Viewport coordinates run from 0 to 1 across the screen, and z above 0 means the point is
		// in front of the camera.
		if(screenPoint.x < 1 && screenPoint.x > 0 && screenPoint.y < 1 && screenPoint.y > 0 && screenPoint.z > 0)
		   {
			return true;
		}
		return false;
	}
	void OnGUI()
	{
		if(!isStartButtonPressed)
		{
		konsoldil.text = "Dokun";
			GUI.TextField(new Rect(Screen.width/2-65, Screen.height/2 -11, 130f, 22f), "konsoldil:");
			if(Input.anyKeyDown)
			{
				Time.timeScale=1;
				this.isStartButtonPressed = true;
				
			}

		}
		}
		
		
	void move()
	{
		// Clearing the velocity first makes every jump the same size, whatever the body was doing.
		rigidbody.velocity =Vector3.zero ;
		rigidbody.AddForce (new Vector3 (275, 200,0), ForceMode.Force);
			}
	void OnTriggerEnter(Collider other)
	{
		this.restartGame();
	}
	void  restartGame()
	{
		Time.timeScale = 0;
		this.isStartButtonPressed = false;
		Application.LoadLevel(Application.loadedLevelName);
	}
	void updateScore()
	{
		// Example: x of 25 with a spacing of 5 gives score 5; the label must hold an integer for
		// int.Parse.
		int currentScore = (int)(transform.position.x / GenerateWorld.distanceBetweenObjects);
		if (currentScore != int.Parse (scoreLabel.text) && currentScore>0) {
			scoreLabel.text=""+currentScore;
				
		}
	}
}
