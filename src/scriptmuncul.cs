using UnityEngine;


public class scriptmuncul : MonoBehaviour {
	
	
	public GameObject muncul;
	
	// Use this for initialization
	void Start () 
	{
		
	}
	
	void update()
	{
		AdmobVNTIS._hideBanner();
	}
	
	public void klikmuncul()
	{
		muncul.SetActive(true);
		AdmobVNTIS_Interstitial._showInterstitialImmediately();
		gameObject.SetActive(false);
	}
}
