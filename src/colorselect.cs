/*
 * Runs a two-click colour menu and stores the chosen colour. The static ColorStep counts clicks:
 * the first click shows coller, and the second hides it, brings back the menu objects and resets
 * the count. SelectColor1 to SelectColor13 each store one colour key as 1 and delete the other
 * twelve, so colorcarselect finds a single flag set.
 */
using UnityEngine;
public class colorselect : MonoBehaviour {
	public GameObject coller;
	/// <summary>
	/// ColorStep is static and shared with colorexit, which sets it to 0 after closing its colour
	/// panel.
	/// </summary>
	public static int ColorStep;	public GameObject carselect;  public GameObject play; public GameObject level;
	public GameObject setting;  public GameObject exit; public GameObject face;  public 	GameObject youtube;
	public GameObject clorcar; public GameObject sale;
	/// <summary>
	/// These fields mirror PlayerPrefs keys "q" to "d" in the order used in Awake; a key that was
	/// never set loads as 0.
	/// </summary>
	public int ColorFlag01;  public int ColorFlag02;   public int ColorFlag03;  public int ColorFlag04;  public int ColorFlag05;
	public int ColorFlag06;  public int ColorFlag07;   public int ColorFlag08;   public int ColorFlag09;  public int ColorFlag10;
	public int ColorFlag11;  public int ColorFlag12;   public int ColorFlag13;

	public void OnMouseDown () {
		// Worked trace: from 0, the first click makes 1 and shows coller; the next click makes 2,
		// which restores the menu and sets 0, so the cycle repeats.
		ColorStep=ColorStep +1;
		if(ColorStep==1){
			audio.Play();	
			coller.SetActive(true);
		}
		// Reaching 2 closes the panel: coller is hidden and the eight menu objects are set active
		// again.
		if(ColorStep==2){
			audio.Play();	
			coller.SetActive(false);
			play.SetActive(true);	carselect.SetActive(true);	sale.SetActive(true);
			level.SetActive(true);	setting.SetActive(true);  exit.SetActive(true);
			face.SetActive(true);  youtube.SetActive(true);
			// Because the count is reset to 0 here, the checks for 3, 4 and 5 below do not fire on
			// this path.
			ColorStep = 0;
		}
		
		// Counts of 3 to 5 fall back to 1 without running the step-1 branch. If ColorStep were 2
		// before a click, it would become 3 and then 1, so coller is not shown and the following
		// click goes to step 2.
		if(ColorStep==3)
			ColorStep =1;
		if(ColorStep==4)
			ColorStep =1;
		if(ColorStep==5)
			ColorStep =1;
		
	}
	/// <summary>
	/// Reads the thirteen colour keys. The letters and their order match the keys colorcarselect
	/// reads, so ColorFlagN here and ColorFlagN there refer to the same saved colour.
	/// </summary>
	public void Awake (){
		ColorFlag01 = PlayerPrefs.GetInt("q");	ColorFlag02 = PlayerPrefs.GetInt("w");	ColorFlag03 = PlayerPrefs.GetInt("e");	
		ColorFlag04 = PlayerPrefs.GetInt("r");	ColorFlag05 = PlayerPrefs.GetInt("t");	ColorFlag06 = PlayerPrefs.GetInt("y");		
		ColorFlag07 = PlayerPrefs.GetInt("u");	ColorFlag08 = PlayerPrefs.GetInt("ı");	ColorFlag09 = PlayerPrefs.GetInt("o");		
		ColorFlag10 = PlayerPrefs.GetInt("p");	ColorFlag11 = PlayerPrefs.GetInt("a");	ColorFlag12 = PlayerPrefs.GetInt("s");		
		ColorFlag13 = PlayerPrefs.GetInt("d");
	}	
	/// <summary>
	/// Sets "q" to 1 and deletes the other twelve colour keys, so afterwards exactly one of the
	/// thirteen keys is present. colorcarselect then applies its first colour.
	/// </summary>
	public void SelectColor1(){
		PlayerPrefs.SetInt("q",1);		PlayerPrefs.DeleteKey("w");	PlayerPrefs.DeleteKey("e");
		PlayerPrefs.DeleteKey("r");		PlayerPrefs.DeleteKey("t");	PlayerPrefs.DeleteKey("y");
		PlayerPrefs.DeleteKey("u"); PlayerPrefs.DeleteKey("ı");	PlayerPrefs.DeleteKey("o");
		PlayerPrefs.DeleteKey("p");	PlayerPrefs.DeleteKey("a");	PlayerPrefs.DeleteKey("s");
		PlayerPrefs.DeleteKey("d");		
	}		
	/// <summary>
	/// Same pattern for key "w": each SelectColorN writes its own key and deletes every other key
	/// of the thirteen.
	/// </summary>
	public void SelectColor2(){
		PlayerPrefs.SetInt("w",1);		PlayerPrefs.DeleteKey("q");	PlayerPrefs.DeleteKey("e");
		PlayerPrefs.DeleteKey("r");		PlayerPrefs.DeleteKey("t");	PlayerPrefs.DeleteKey("y");
		PlayerPrefs.DeleteKey("u"); PlayerPrefs.DeleteKey("ı");	PlayerPrefs.DeleteKey("o");
		PlayerPrefs.DeleteKey("p");	PlayerPrefs.DeleteKey("a");	PlayerPrefs.DeleteKey("s");
		PlayerPrefs.DeleteKey("d");		
		}		
	/// <summary>
	/// Key "e" is third in Awake's order, so colorcarselect applies its third colour after this
	/// runs.
	/// </summary>
	public void SelectColor3(){
		PlayerPrefs.SetInt("e",1);		PlayerPrefs.DeleteKey("q");	PlayerPrefs.DeleteKey("w");
		PlayerPrefs.DeleteKey("r");		PlayerPrefs.DeleteKey("t");	PlayerPrefs.DeleteKey("y");
		PlayerPrefs.DeleteKey("u"); PlayerPrefs.DeleteKey("ı");	PlayerPrefs.DeleteKey("o");
		PlayerPrefs.DeleteKey("p");	PlayerPrefs.DeleteKey("a");	PlayerPrefs.DeleteKey("s");
		PlayerPrefs.DeleteKey("d");		
		}		
	/// <summary>
	/// Key "r", the fourth flag; every other colour key is deleted.
	/// </summary>
	public void SelectColor4(){
		PlayerPrefs.SetInt("r",1);		PlayerPrefs.DeleteKey("q");	PlayerPrefs.DeleteKey("w");
		PlayerPrefs.DeleteKey("e");		PlayerPrefs.DeleteKey("t");	PlayerPrefs.DeleteKey("y");
		PlayerPrefs.DeleteKey("u"); PlayerPrefs.DeleteKey("ı");	PlayerPrefs.DeleteKey("o");
		PlayerPrefs.DeleteKey("p");	PlayerPrefs.DeleteKey("a");	PlayerPrefs.DeleteKey("s");
		PlayerPrefs.DeleteKey("d");		
		}		
	/// <summary>
	/// Key "t", the fifth flag; every other colour key is deleted.
	/// </summary>
	public void SelectColor5(){
		PlayerPrefs.SetInt("t",1);		PlayerPrefs.DeleteKey("q");	PlayerPrefs.DeleteKey("w");
		PlayerPrefs.DeleteKey("e");		PlayerPrefs.DeleteKey("r");	PlayerPrefs.DeleteKey("y");
		PlayerPrefs.DeleteKey("u"); PlayerPrefs.DeleteKey("ı");	PlayerPrefs.DeleteKey("o");
		PlayerPrefs.DeleteKey("p");	PlayerPrefs.DeleteKey("a");	PlayerPrefs.DeleteKey("s");
		PlayerPrefs.DeleteKey("d");		
	}		
	/// <summary>
	/// Key "y", the sixth flag; every other colour key is deleted.
	/// </summary>
	public void SelectColor6(){
		PlayerPrefs.SetInt("y",1);		PlayerPrefs.DeleteKey("q");	PlayerPrefs.DeleteKey("w");
		PlayerPrefs.DeleteKey("e");		PlayerPrefs.DeleteKey("r");	PlayerPrefs.DeleteKey("t");
		PlayerPrefs.DeleteKey("u"); PlayerPrefs.DeleteKey("ı");	PlayerPrefs.DeleteKey("o");
		PlayerPrefs.DeleteKey("p");	PlayerPrefs.DeleteKey("a");	PlayerPrefs.DeleteKey("s");
		PlayerPrefs.DeleteKey("d");		
	}		
	/// <summary>
	/// Key "u", the seventh flag; every other colour key is deleted.
	/// </summary>
	public void SelectColor7(){
		PlayerPrefs.SetInt("u",1);		PlayerPrefs.DeleteKey("q");	PlayerPrefs.DeleteKey("w");
		PlayerPrefs.DeleteKey("e");		PlayerPrefs.DeleteKey("r");	PlayerPrefs.DeleteKey("t");
		PlayerPrefs.DeleteKey("y"); PlayerPrefs.DeleteKey("ı");	PlayerPrefs.DeleteKey("o");
		PlayerPrefs.DeleteKey("p");	PlayerPrefs.DeleteKey("a");	PlayerPrefs.DeleteKey("s");
		PlayerPrefs.DeleteKey("d");		
		}		
	/// <summary>
	/// The key here is the dotless "ı" character, not "i"; a plain "i" would address a different
	/// PlayerPrefs key that no reader checks.
	/// </summary>
	public void SelectColor8(){
		PlayerPrefs.SetInt("ı",1);		PlayerPrefs.DeleteKey("q");	PlayerPrefs.DeleteKey("w");
		PlayerPrefs.DeleteKey("e");		PlayerPrefs.DeleteKey("r");	PlayerPrefs.DeleteKey("t");
		PlayerPrefs.DeleteKey("y"); PlayerPrefs.DeleteKey("u");	PlayerPrefs.DeleteKey("o");
		PlayerPrefs.DeleteKey("p");	PlayerPrefs.DeleteKey("a");	PlayerPrefs.DeleteKey("s");
		PlayerPrefs.DeleteKey("d");		
		}		
	/// <summary>
	/// Key "o", the ninth flag; every other colour key is deleted.
	/// </summary>
	public void SelectColor9(){
		PlayerPrefs.SetInt("o",1);		PlayerPrefs.DeleteKey("q");	PlayerPrefs.DeleteKey("w");
		PlayerPrefs.DeleteKey("e");		PlayerPrefs.DeleteKey("r");	PlayerPrefs.DeleteKey("t");
		PlayerPrefs.DeleteKey("y"); PlayerPrefs.DeleteKey("u");	PlayerPrefs.DeleteKey("ı");
		PlayerPrefs.DeleteKey("p");	PlayerPrefs.DeleteKey("a");	PlayerPrefs.DeleteKey("s");
		PlayerPrefs.DeleteKey("d");		
		}		
	/// <summary>
	/// Key "p", the tenth flag; every other colour key is deleted.
	/// </summary>
	public void SelectColor10(){
		PlayerPrefs.SetInt("p",1);		PlayerPrefs.DeleteKey("q");	PlayerPrefs.DeleteKey("w");
		PlayerPrefs.DeleteKey("e");		PlayerPrefs.DeleteKey("r");	PlayerPrefs.DeleteKey("t");
		PlayerPrefs.DeleteKey("y"); PlayerPrefs.DeleteKey("u");	PlayerPrefs.DeleteKey("ı");
		PlayerPrefs.DeleteKey("o");	PlayerPrefs.DeleteKey("a");	PlayerPrefs.DeleteKey("s");
		PlayerPrefs.DeleteKey("d");		
		}		
	/// <summary>
	/// Key "a", the eleventh flag; every other colour key is deleted.
	/// </summary>
	public void SelectColor11(){
		PlayerPrefs.SetInt("a",1);		PlayerPrefs.DeleteKey("q");	PlayerPrefs.DeleteKey("w");
		PlayerPrefs.DeleteKey("e");		PlayerPrefs.DeleteKey("r");	PlayerPrefs.DeleteKey("t");
		PlayerPrefs.DeleteKey("y");	PlayerPrefs.DeleteKey("u");	PlayerPrefs.DeleteKey("ı");
		PlayerPrefs.DeleteKey("o");	PlayerPrefs.DeleteKey("p");	PlayerPrefs.DeleteKey("s");
		PlayerPrefs.DeleteKey("d");		
		}		
	/// <summary>
	/// Key "s", the twelfth flag; every other colour key is deleted.
	/// </summary>
	public void SelectColor12(){
		PlayerPrefs.SetInt("s",1);		PlayerPrefs.DeleteKey("q");	PlayerPrefs.DeleteKey("w");
		PlayerPrefs.DeleteKey("e");		PlayerPrefs.DeleteKey("r");	PlayerPrefs.DeleteKey("t");
		PlayerPrefs.DeleteKey("y");	PlayerPrefs.DeleteKey("u");	PlayerPrefs.DeleteKey("ı");
		PlayerPrefs.DeleteKey("o");	PlayerPrefs.DeleteKey("p");	PlayerPrefs.DeleteKey("a");
		PlayerPrefs.DeleteKey("d");		
		}		
	/// <summary>
	/// Key "d" is the one colorcarselect checks last. Because the other twelve keys are deleted
	/// here, the check order does not change the result.
	/// </summary>
	public void SelectColor13(){
		PlayerPrefs.SetInt("d",1);		PlayerPrefs.DeleteKey("q");	PlayerPrefs.DeleteKey("w");
		PlayerPrefs.DeleteKey("e");		PlayerPrefs.DeleteKey("r");	PlayerPrefs.DeleteKey("t");
		PlayerPrefs.DeleteKey("y");	PlayerPrefs.DeleteKey("u");	PlayerPrefs.DeleteKey("ı");
		PlayerPrefs.DeleteKey("o");	PlayerPrefs.DeleteKey("p");	PlayerPrefs.DeleteKey("a");
		PlayerPrefs.DeleteKey("s");		
	}
}
