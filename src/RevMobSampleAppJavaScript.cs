/*
 * Runs a RevMob ad session from Unity's immediate-mode GUI. While revmob is null, OnGUI draws only
 * a "Start Session" button, which hands the map filled in Awake to RevMob.Start. Once Start
 * returns an object, the same screen spot switches to five buttons for fullscreen, banner show and
 * hide, popup and link ads. Each ad button's action runs only when revmob.IsDevice() is also true.
 * The public methods after OnGUI only write fixed lines to the Unity log.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class RevMobSampleAppJavaScript : MonoBehaviour
{
	
	/// <summary>
	/// Platform-name to app-id map with the keys "Android" and "IOS", passed whole to RevMob.Start.
	/// </summary>
	private Dictionary<string, string> APP_IDS = new Dictionary<string, string>();
	
	/// <summary>
	/// Stays null until a Start call returns an object; whether it is null decides which set of
	/// buttons OnGUI draws.
	/// </summary>
	private RevMob revmob;
	
	private RevMobBanner banner;
	
	
	/// <summary>
	/// Awake runs before the first OnGUI, so the map is complete before the Start button can be
	/// clicked. The indexer assignment overwrites an existing key rather than throwing as Add
	/// would.
	/// </summary>
	public virtual void Awake()
	{
		APP_IDS["Android"] = "SAMPLE_ANDROID_APP_ID";
		APP_IDS["IOS"] = "IOS_APP_ID";
	}
	
	/// <summary>
	/// Each button is 300x50 at x 20, with y stepping by 60 (20, 80, 140, 200, 260), which leaves a
	/// 10-pixel gap between buttons. GUI.Button returns true only for the GUI event in which the
	/// click lands, so each action fires once per click.
	/// </summary>
	public virtual void OnGUI()
	{
		
		
		if ( revmob != null )
		{
			// GUI.Button is evaluated first, so the button is drawn on every pass. The &&
			// short-circuit means IsDevice only gates the action.
			if ( GUI.Button(new Rect(20, 20, 300, 50), "Show Fullscreen") && revmob.IsDevice() )
			{
				Debug.Log("[RevMob Sample App - JavaScript] Show Fullscreen");
				
				// A new fullscreen object is created on every click and is not kept after Show.
				RevMobFullscreen fullscreen = revmob.CreateFullscreen();
				
				fullscreen.Show();
			}
			
			if ( GUI.Button(new Rect(20, 80, 300, 50), "Show Banner") && revmob.IsDevice() )
			{
				Debug.Log("[RevMob Sample App - JavaScript] Show Banner");
				
				// The banner is shown through the revmob object itself; the banner field is not
				// involved.
				revmob.ShowBanner();

			}
			
			if ( GUI.Button(new Rect(20, 140, 300, 50), "Remove Banner") && revmob.IsDevice() )
			{
				Debug.Log("[RevMob Sample App - JavaScript] Remove Banner");
				
				// Hides the banner shown by ShowBanner through the same revmob object.
				revmob.HideBanner();
			}
			
			if ( GUI.Button(new Rect(20, 200, 300, 50), "Show Popup") && revmob.IsDevice() )
			{
				Debug.Log("[RevMob Sample App - JavaScript] Show Popup");
				
				// As with the fullscreen ad, each click builds and shows a fresh popup that is not
				// stored.
				RevMobPopup popup = revmob.CreatePopup();

				popup.Show();
			}
			
			if ( GUI.Button(new Rect(20, 260, 300, 50), "Open Link") && revmob.IsDevice() )
			{
				Debug.Log("[RevMob Sample App - JavaScript] Open Link");
				
				// The link object is local and is opened straight away.
				RevMobLink link = revmob.CreateLink();
				
				link.Open();
			}
		}
		else
		{
			// Shares its rect with "Show Fullscreen", so after a successful start that button
			// takes its place on the next GUI pass.
			if ( GUI.Button(new Rect(20, 20, 300, 50), "Start Session") )
			{
				Debug.Log("[RevMob Sample App - JavaScript] Starting Session");

				//Instantiate RevMob !
				revmob = RevMob.Start(APP_IDS, "GameObject");

				// If Start returns null, revmob stays null and this button remains, so the user
				// can try again.
				if ( revmob != null )
				{
					revmob.PrintEnvironmentInformation();
					
					// Testing mode is set right after the session is created, before any ad button
					// can be pressed.
					revmob.SetTestingMode(RevMob.Test.WITH_ADS);
				}

				
			}
		}
			
		
	}
	
	/// <summary>
	/// Every handler from here to the end only logs a fixed message. Each changes no state and
	/// ignores its argument where it has one.
	/// </summary>
	public virtual void SessionIsStarted()
	{
		Debug.Log("[RevMob Sample App - javascript] Session Started");
	}
	
	/*
	 * Called when Session fails to start when start url returns error
	 */ 
	public virtual void SessionNotStarted(object message)
	{
		Debug.Log("[RevMob Sample App - javascript] Session not started");
	}
	
	/* 
	 * Ad Listeners
	 * Provide feedback when ad is loaded and dismissed *************************
	 */
	public virtual void AdDidReceive(object adUnitType)
	{
		Debug.Log("[RevMob Sample App - JavaScript] Ad did received");
	}
	
	/*
	 * Called when there was an error when requesting an ad
	 */
	public virtual void AdDidFail(object adUnitType)
	{
		Debug.Log("[RevMob Sample App - JavaScript] Ad did fail");
	}
	
	public virtual void AdDisplayed(object adUnitType)
	{
		Debug.Log("[RevMob Sample App - JavaScript] Ad displayed");
	}
	
	public virtual void UserClickedInTheAd(object adUnitType)
	{
		Debug.Log("[RevMob Sample App - JavaScript] Ad clicked");
	}
	
	public virtual void UserClosedTheAd(object adUnitType)
	{
		Debug.Log("[RevMob Sample App - JavaScript] Ad closed");
	}
	
	/*
	 * Video listeners 
	 */
	public virtual void VideoLoaded(object adUnitType)
	{
		Debug.Log("[RevMob Sample App - JavaScript] Video loaded");
	}
	
	public virtual void VideoStarted(object adUnitType)
	{
		Debug.Log("[RevMob Sample App - JavaScript] Video started");
	}
	
	public virtual void VideoNotCompletelyLoaded(object adUnitType)
	{
		Debug.Log("[RevMob Sample App - JavaScript] Video not completely loaded");
	}
	
	public virtual void VideoFinished(object adUnitType)
	{
		Debug.Log("[RevMob Sample App - JavaScript] Video finished");
	}
	
	/*
	 * Rewarded Video listeners 
	 */
	
	public virtual void RewardedVideoLoaded(object adUnitType)
	{
		Debug.Log("[RevMob Sample App - JavaScript] Rewarded Video loaded");
	}
	
	public virtual void RewardedVideoStarted(object adUnitType)
	{
		Debug.Log("[RevMob Sample App - JavaScript] Rewarded Video started");
	}
	
	public virtual void RewardedVideoNotCompletelyLoaded(object adUnitType)
	{
		Debug.Log("[RevMob Sample App - JavaScript] Rewarded Video not completely loaded");
	}
	
	public virtual void RewardedVideoFinished(object adUnitType)
	{
		Debug.Log("[RevMob Sample App - JavaScript] Rewarded Video finished");
	}
	
	public virtual void RewardedVideoCompleted(object adUnitType)
	{
		Debug.Log("[RevMob Sample App - JavaScript] Rewarded Video completed");
	}
	
	public virtual void RewardedPreRollDisplayed(object adUnitType)
	{
		Debug.Log("[RevMob Sample App - JavaScript] Rewarded pre roll displayed");
	}
	
	
	/*
	 * Eula Listeners 
	 */
	
	public virtual void EulaIsShown()
	{
		Debug.Log("[RevMob Sample App - JavaScript] Eula is Shown");
	}
	
	public virtual void EulaAccepted()
	{
		Debug.Log("[RevMob Sample App - JavaScript] Eula accepted");
	}
	
	public virtual void EulaRejected()
	{
		Debug.Log("[RevMob Sample App - JavaScript] Eula rejected");
	}
	
}
