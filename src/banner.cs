/*
 * Starts a RevMob session as soon as the component wakes, naming its own GameObject, and then
 * tries to put a banner at the top through ReklamBas. Awake calls ReklamBas twice. The first call
 * comes before Start, while revmob is still null, so only the second call can create the banner.
 * The banner is created only when revmob is non-null and IsDevice is true. The rest of the public
 * methods only log.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class banner : MonoBehaviour
{
	
	/// <summary>
	/// Filled with the "Android" and "IOS" keys in Awake just before Start receives it.
	/// </summary>
	private Dictionary<string, string> APP_IDS = new Dictionary<string, string>();
	
	/// <summary>
	/// Null until RevMob.Start returns an object; ReklamBas checks it before using it.
	/// </summary>
	private RevMob revmob;
	
	/// <summary>
	/// Holds the last banner created; each ReklamBas call that passes its guard replaces it with a
	/// new one.
	/// </summary>
	private RevMobBanner topBanner;
	public float sure;

	/// <summary>
	/// The order matters. The ids must be in the map before Start, and ReklamBas can only succeed
	/// after Start has set revmob.
	/// </summary>
	public virtual void Awake()
	{
		// revmob has not been assigned yet at this point, so this call fails its guard and does
		// nothing.
		ReklamBas ();
		APP_IDS["Android"] = "ANDROID_APP_ID";
		APP_IDS["IOS"] = "IOS_APP_ID";

		//Instantiate RevMob !
		revmob = RevMob.Start(APP_IDS, gameObject.name);
		
		// Only PrintEnvironmentInformation depends on this check; the following ReklamBas runs
		// either way and makes its own null test.
		if ( revmob != null )
			revmob.PrintEnvironmentInformation();
		ReklamBas();

	}
	/// <summary>
	/// Does nothing when there is no session or IsDevice is false. Because of the null check, it is
	/// harmless to call at any time.
	/// </summary>
	public void ReklamBas()
	{
		// The null test comes first, so IsDevice is never called on a null reference.
		if ( revmob != null && revmob.IsDevice() )
		{
			// Kept in topBanner rather than a local, so the banner stays reachable after this method
			// returns.
			topBanner = revmob.CreateBanner(RevMob.Position.TOP,1700,0,500,100);
			// Shown at once after creation, with no wait for a load callback.
			topBanner.Show();

		}

		
		}

	/// <summary>
	/// Every handler from here down only writes a fixed line to the log and ignores its argument.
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
