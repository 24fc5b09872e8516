/*
 * Toggles a tilt setting on each click, swapping the GUI texture and saving the choice in one of
 * two PlayerPrefs keys while deleting the other. ClickState is static, so every instance shares
 * it.
 */
using UnityEngine;

public class acceler : MonoBehaviour {
	public static int ClickState=0;
	public int TiltOnSaved;
	public int TiltOffSaved;
	public Texture2D OnTexture; 
	public Texture2D OffTexture; 
	public int ClickCount;
	void Awake(){
		TiltOnSaved = PlayerPrefs.GetInt ("seton1");
		TiltOffSaved = PlayerPrefs.GetInt ("seton2");
	}
	void TiltOn(){
		guiTexture.texture = OnTexture; 
		PlayerPrefs.SetInt ("seton1",1);
		Debug.Log ("on");
		PlayerPrefs.DeleteKey ("seton2");
		Debug.Log ("kayt2sil");
	}
	void TiltOff(){
		guiTexture.texture = OffTexture; 
		PlayerPrefs.SetInt ("seton2",2);
		Debug.Log ("off");
		PlayerPrefs.DeleteKey ("seton1");
		Debug.Log ("kayt1sil");
	}
	void OnMouseDown(){
		ClickState++;
		if (ClickState==1) {
			TiltOn();
			ClickState=1;
		}
		if (ClickState==2) {
			TiltOff();
			ClickState=2;
		}
	}

	// Use this for initialization
	void Start () {

		if (TiltOffSaved ==2) {
			guiTexture.texture = OffTexture; 
			ClickState=2;
		}
		// Checked second, so a saved on state wins over off.
		if (TiltOnSaved ==1) {
			guiTexture.texture = OnTexture; 
			ClickState=1;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (ClickState==3) {
			ClickState=1;		
				}
		if(ClickState==4){ClickState=0;}
		if (ClickState==1) {
						guiTexture.texture = OnTexture; 
				}

		if (ClickState==2) {
						guiTexture.texture = OffTexture; 
						// Back to 0, so the next click increments to 1 and turns tilt on again.
						ClickState=0;
				}
	}
}
