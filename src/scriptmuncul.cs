/*
 * Calls AdmobMIRETRA._hideBanner every frame until klikmuncul shows muncul, requests the
 * interstitial and deactivates this object, which stops Update.
 */
using UnityEngine;


public class scriptmuncul : MonoBehaviour {
	
	
	public GameObject muncul;
	
	// Use this for initialization
	void Start () 
	{
		
	}
	
	void Update()
	{
		AdmobMIRETRA._hideBanner();
	}
	
	public void klikmuncul()
	{
		muncul.SetActive(true);
		AdmobMIRETRA_Interstitial._showInterstitialImmediately();
		gameObject.SetActive(false);
	}
}
