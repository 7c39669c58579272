using UnityEngine;

public class StartUp : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		#region Required Code - AppsFlyerTrackerCallbacks GameObject should be called AppsFlyerTrackerCallbacks

		/* Mandatory - set your AppsFlyer’s Developer key
		if you don’t subscribe the PlayerPref update*/
		AppsFlyer.setAppsFlyerKey ("YOUR_APPSFLYER_DEV_KEY");
		
		/* For detailed logging */
		AppsFlyer.setIsDebug (true);

		#endregion

		// init comes last, so the key, debug flag and app id are all set before it runs.
		AppsFlyer.setAppID ("YOUR_APP_ID");
		AppsFlyer.init ("YOUR_APPSFLYER_DEV_KEY","AppsFlyerTrackerCallbacks");
	}

	/// <summary>
	/// Asks the SDK each call; nothing is cached or checked.
	/// </summary>
	public string getAppsFlyerId()
	{
		return AppsFlyer.getAppsFlyerId ();
	}

}
