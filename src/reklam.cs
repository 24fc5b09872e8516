/*
 * Starts a RevMob session in Awake under this GameObject's name and at once tries to show a
 * fullscreen ad through ReklamBas. The ad is created only when Start returned an object and
 * IsDevice is true. Otherwise ReklamBas does nothing, and no later retry exists in this class.
 * Every other public method only writes a fixed message to the log.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class reklam : MonoBehaviour
{
	
	/// <summary>
	/// Receives the "Android" and "IOS" ids in Awake, before the map is handed to Start.
	/// </summary>
	private Dictionary<string, string> APP_IDS = new Dictionary<string, string>();
	
	/// <summary>
	/// Null until Start returns an object; ReklamBas tests it before any use.
	/// </summary>
	private RevMob revmob;
	
	private RevMobBanner banner;
	public float sure;


	/// <summary>
	/// The ids are set, then the session is started, then the ad is requested. ReklamBas needs
	/// revmob to be set, so it must come after Start.
	/// </summary>
	public virtual void Awake()
	{
		APP_IDS["Android"] = "ANDROID_APP_ID";
		APP_IDS["IOS"] = "IOS_APP_ID";
		
		//Instantiate RevMob !
		revmob = RevMob.Start(APP_IDS, gameObject.name);
		
		// Despite the indentation, only the next statement depends on this check. ReklamBas is
		// called either way and checks for null itself.
		if ( revmob != null )
		revmob.PrintEnvironmentInformation();
		ReklamBas();
	}
	public void ReklamBas()
	{
		// The null test comes first, so IsDevice is never called on null. When this check fails,
		// the method returns without logging anything.
		if ( revmob != null && revmob.IsDevice() )
		{
			Debug.Log("[RevMob Sample App - JavaScript] Show Fullscreen");
			
			// A fresh fullscreen object is built on each call and is not kept after Show.
			RevMobFullscreen fullscreen = revmob.CreateFullscreen();
			
			fullscreen.Show();


		}


		
	}
	
	/// <summary>
	/// Every handler from here to the end only logs a fixed message and ignores any argument.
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
