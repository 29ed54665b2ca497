/*
 * At Start this subscribes a handler so a long toast appears each time the interstitial opens. A
 * click or tap asks for the interstitial to be shown immediately.
 */
using UnityEngine;

public class clicktoloadinterstitial : MonoBehaviour {
	
    void Start()
    {
        AdmobMIRETRA_Interstitial interstitial = AdmobMIRETRA_Interstitial._get();

        // If there is no instance at Start, the handler is never attached, but clicks still reach
        // the static show call.
        if (interstitial != null)
        {
            interstitial.OnAdOpened += callThisMethodWhenAdOpened;
        }
    }

    void OnMouseDown()
    {
        AdmobMIRETRA_Interstitial._showInterstitialImmediately();
    }



    void callThisMethodWhenAdOpened()
    {
        Toast.showText("this text show when AdOpened", Toast.LENGTH_LONG);
    }
}
