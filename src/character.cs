/*
 * Loads the selected stone and two ad counters from PlayerPrefs in Start and saves them again in
 * OnDestroy. Each frame it shows an AdMob interstitial once jangkaiklan passes 8 and a Unity ad
 * once jangkaiklanunity passes 6, resetting each counter. It also keeps exactly one of eight stone
 * objects active, chosen by the static stone value 1 to 8, which controlenemy reads to make
 * enemies tougher.
 */
using UnityEngine;
using UnityEngine.Advertisements;



public class character : MonoBehaviour {
	public static int jangkaiklan;
	public static int jangkaiklanunity;
	public GameObject stoneapi;
	public GameObject stoneangin;
	public GameObject stonecrystal;
	public GameObject stoneice;
	public GameObject stonetanah;
	public GameObject stoneazazel;
	public GameObject stonehitam;
	public GameObject legendarystone;

	/// <summary>
	/// Starts at 1, so with no saved value the first stone object is the one shown.
	/// </summary>
	public static int stone = 1;
	
	// Use this for initialization
	void Start () {
	stone = PlayerPrefs.GetInt("stone", stone);
		jangkaiklan = PlayerPrefs.GetInt("jangkaiklan", jangkaiklan);
		jangkaiklanunity = PlayerPrefs.GetInt("jangkaiklanunity", jangkaiklanunity);
	}
	void OnDestroy(){
		PlayerPrefs.SetInt("stone", stone);
		PlayerPrefs.SetInt("jangkaiklan", jangkaiklan);
		PlayerPrefs.SetInt("jangkaiklanunity", jangkaiklanunity);
	}
	/// <summary>
	/// Awake runs before Start, so the ad service is initialised before the saved counters are
	/// loaded.
	/// </summary>
	void Awake () {
		if (Advertisement.isSupported) {
			Advertisement.Initialize("UNITY_ADS_GAME_ID", false);
		} else {
			Debug.Log("Platform not supported");
		}
	}
	
		
	
	
	// Update is called once per frame
	void Update () {
	// The counter must exceed 8, that is reach 9, before an interstitial is shown; resetting it to
	// 0 means the next one needs another 9 increments.
	if(jangkaiklan > 8)
		{
		
			AdmobMIRETRA_Interstitial._showInterstitialImmediately();
			jangkaiklan = 0;
			
		}
		// The counter is reset even when no ad is ready, so a missed ad is skipped rather than
		// retried on the next frame.
		if(jangkaiklanunity > 6)
		{
			if (Advertisement. IsReady()) {
			Advertisement.Show();
			
		}
		jangkaiklanunity = 0;
		}
		
		// Each branch turns one stone on and the other seven off, so only one is visible; a stone
		// value outside 1 to 8 leaves the objects as they already were.
		if(stone == 1){
		stoneapi.SetActive(true);
		
		stoneangin.SetActive(false);
		stonecrystal.SetActive(false);
		stoneice.SetActive(false);
		stonetanah.SetActive(false);
		stoneazazel.SetActive(false);
		stonehitam.SetActive(false);
		legendarystone.SetActive(false);
		
		
		}
		if(stone == 2){
		stoneangin.SetActive(true);
		
		stoneapi.SetActive(false);
		stonecrystal.SetActive(false);
		stoneice.SetActive(false);
		stonetanah.SetActive(false);
		stoneazazel.SetActive(false);
		stonehitam.SetActive(false);
		legendarystone.SetActive(false);
		
		
		}
		if(stone == 3){
		stonecrystal.SetActive(true);
		
		stoneangin.SetActive(false);
		stoneapi.SetActive(false);
		stoneice.SetActive(false);
		stonetanah.SetActive(false);
		stoneazazel.SetActive(false);
		stonehitam.SetActive(false);
		legendarystone.SetActive(false);
		
		
		}
		if(stone == 4){
		stoneice.SetActive(true);
		
		stoneangin.SetActive(false);
		stonecrystal.SetActive(false);
		stoneapi.SetActive(false);
		stonetanah.SetActive(false);
		stoneazazel.SetActive(false);
		stonehitam.SetActive(false);
		legendarystone.SetActive(false);
		
		
		}
		if(stone == 5){
		stonetanah.SetActive(true);
		
		stoneangin.SetActive(false);
		stonecrystal.SetActive(false);
		stoneice.SetActive(false);
		stoneapi.SetActive(false);
		stoneazazel.SetActive(false);
		stonehitam.SetActive(false);
		legendarystone.SetActive(false);
		
		
		}
		if(stone == 6){
		stoneazazel.SetActive(true);
		
		stoneangin.SetActive(false);
		stonecrystal.SetActive(false);
		stoneice.SetActive(false);
		stonetanah.SetActive(false);
		stoneapi.SetActive(false);
		stonehitam.SetActive(false);
		legendarystone.SetActive(false);
		
		
		}
		if(stone == 7){
		stonehitam.SetActive(true);
		
		stoneangin.SetActive(false);
		stonecrystal.SetActive(false);
		stoneice.SetActive(false);
		stonetanah.SetActive(false);
		stoneazazel.SetActive(false);
		stoneapi.SetActive(false);
		legendarystone.SetActive(false);
		
		
		}
		if(stone == 8){
		legendarystone.SetActive(true);
		
		stoneangin.SetActive(false);
		stonecrystal.SetActive(false);
		stoneice.SetActive(false);
		stonetanah.SetActive(false);
		stoneazazel.SetActive(false);
		stonehitam.SetActive(false);
		stoneapi.SetActive(false);
		}
		
		
	}
}
