using UnityEngine;

/// <summary>
/// End screen: shows one panel per saved stage flag, read from PlayerPrefs.
/// </summary>
public class oyun_sonu : MonoBehaviour {

		 public int sayy;
		 public int CurrentLevel;
		
		public GameObject carkapa;
		public GameObject carkapa11;
		
		
		public int SavedLevel1;
		public int SavedLevel2;
		public int SavedLevel3;
	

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
		
		 // Missing keys read as 0, which never matches a flag, so unsaved stages stay hidden.
		 SavedLevel1 = PlayerPrefs.GetInt("leg1");
		 SavedLevel2 = PlayerPrefs.GetInt("leg2");
		 SavedLevel3 = PlayerPrefs.GetInt("leg3");
	}


	void Start ()
	{
			// Each flag only counts when it equals its own number. Later checks overwrite sayy, so
			// it ends as the highest stage shown.
			if(SavedLevel1 == 1) {sayy = 1 ; TurkeyPanel.SetActive(true);}
		
			
		if(SavedLevel2 == 2) {sayy = 2 ; arap.SetActive(true);}
		
			
		if(SavedLevel3 == 3) {sayy = 3 ; EnglandPanel.SetActive(true);}
	}
}
