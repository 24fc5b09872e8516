using UnityEngine;

/// <summary>
/// End screen: shows the panel of the language saved in PlayerPrefs.
/// </summary>
public class oyun_sonu : MonoBehaviour {

		 public int sayy;
		 public int CurrentLevel;
		
		public GameObject carkapa;
		public GameObject carkapa11;
		
		
		public int LegOneState;
		public int LegTwoState;
		public int LegThreeState;
	

		public GameObject TurkeyPanel;
		public GameObject arap;
		public GameObject EnglandPanel;
		
		public GameObject kapatmen;
		
	/// <summary>
	/// Hides the panels in Awake so that Start only has to turn on the earned ones.
	/// </summary>
	void Awake()
	{
		carkapa.SetActive(false);
		carkapa11.SetActive(false);
		kapatmen.SetActive(true);
		
		TurkeyPanel.SetActive(false);
		EnglandPanel.SetActive(false);
		arap.SetActive(false);
		
		 // Missing keys read as 0, which never matches a flag, so an unsaved language shows no panel.
		 LegOneState = PlayerPrefs.GetInt("leg1");
		 LegTwoState = PlayerPrefs.GetInt("leg2");
		 LegThreeState = PlayerPrefs.GetInt("leg3");
	}


	void Start ()
	{
			// Each flag only counts when it equals its own number. Later checks overwrite sayy, so
			// it ends as the last language shown.
			if(LegOneState == 1) {sayy = 1 ; TurkeyPanel.SetActive(true);}
		
			
		if(LegTwoState == 2) {sayy = 2 ; arap.SetActive(true);}
		
			
		if(LegThreeState == 3) {sayy = 3 ; EnglandPanel.SetActive(true);}
	}
}
