/*
 * Draws an on-screen GUI button that reads "Show Ad" once a Unity ad is ready; pressing it shows
 * the ad, and jikalebih.dapat is set to 1 only if the ad is watched to the end.
 */
using UnityEngine;

using UnityEngine.Advertisements;

public class iklanunity : MonoBehaviour {
	void Awake () {
		if (Advertisement.isSupported) {
			Advertisement.Initialize("UNITY_ADS_GAME_ID", false);
		} else {
			Debug.Log("Platform not supported");
		}
	}
	
	void OnGUI () {
		if (GUI.Button( new Rect(10, 10, 150, 50), Advertisement.IsReady() ? "Show Ad" : "Waiting...")) {
			ShowOptions options = new ShowOptions();
			options.resultCallback = delegate (ShowResult result) {
				if (result == ShowResult.Finished) jikalebih.dapat = 1;
				Debug.Log(result.ToString());
			};
			Advertisement.Show(null, options);
		}
	}
}
