/*
 * Switches between two cars on each click, saving the pick as "car1" or "car2" in PlayerPrefs and
 * publishing it to carsettin.cams. Awake reads the saved pick and Start restores it.
 */
using UnityEngine;
public class carxx : MonoBehaviour {
	public static int ssay;
	
	public int Car1Selected;
	public int Car2Selected;
	public GameObject carileri;
	public GameObject carigeri;
	
	public void Awake(){
		Car1Selected = PlayerPrefs.GetInt("car1");
		Car2Selected = PlayerPrefs.GetInt("car2");
	}
	
	public void OnMouseDown(){
		// ssay is static, so every carxx instance shares one count. Starting from 1, a click makes
		// 2 and selects car 2; starting from 2, it makes 3, which resets to 1 and selects car 1.
		ssay = ssay + 1;
		audio.Play();
		
		if(ssay==1){
			SelectCar1 ();
			
			ssay =1;
				carsettin.cams=1;
			
		}
			if(ssay==2){
			SelectCar2();
			
			ssay=2;
			carsettin.cams=2;
			
		}
		if(ssay==3){
			ssay=1;
			SelectCar1();
			
		}
			if(ssay==4){
			ssay=1;
			SelectCar1();
			
		}
			if(ssay==5){
			ssay=1;
			SelectCar1();
			
		}
		
		
	}
	public void SelectCar1(){
		carileri.SetActive(true);
		carigeri.SetActive(false);
		PlayerPrefs.SetInt("car1",1);
		PlayerPrefs.DeleteKey("car2");
		carsettin.cams=1;
		
		
	}
	public void SelectCar2(){
		carileri.SetActive(false);
		carigeri.SetActive(true);
		PlayerPrefs.SetInt("car2",2);
		PlayerPrefs.DeleteKey("car1");
		carsettin.cams=2;
		
		
	}
	
	public void Start () {
		if(Car2Selected==2){
			SelectCar2();
			ssay = 2;
			carsettin.cams=2;
			
		}
		if(Car1Selected==1){
			ssay = 1;
			SelectCar1();
			carsettin.cams=1;
			
		}
	}
	
	public void Aweake () {
		if(Car2Selected==2)
			carsettin.cams=2;
		if(Car1Selected==1)
			carsettin.cams=1;
		
	}
}
