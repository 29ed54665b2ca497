/*
 * iklan can be wired to a UI button: it shows a Unity ad only when the "pictureZone" placement is
 * ready, and sets jikalebih.dapat to 1 if the viewer finishes it.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class iklanunitycanvas : MonoBehaviour {
	
	// Use this for initialization
	void Awake () {
		if (Advertisement.isSupported) {
			Advertisement.Initialize ("UNITY_ADS_GAME_ID", false);
		} else {
			Debug.Log ("Platform not supported");
		}
	}

	public void iklan () {
		// If the zone isn't ready, the call does nothing and gives no feedback.
		if (Advertisement.IsReady("pictureZone")) {
			ShowOptions options = new ShowOptions();
			options.resultCallback = delegate (ShowResult result) {
				if (result == ShowResult.Finished) jikalebih.dapat = 1;
				Debug.Log(result.ToString());
			};
			Advertisement.Show(null, options);
		}




	}

}
