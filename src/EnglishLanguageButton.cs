/*
 * On click, plays this object's sound and starts SelectEnglish from the diller component on the
 * object named Setting.
 */
using UnityEngine;
[System.Serializable]
public class EnglishLanguageButton : MonoBehaviour{
	
	public void  OnMouseDown (){
	
	     this.audio.Play();
	     ChooseLanguage();
	
	}
	
	public void ChooseLanguage () {
		StartCoroutine(GameObject.Find("Setting").GetComponent<diller>().SelectEnglish ());
	}
}
