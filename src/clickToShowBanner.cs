/*
 * Clicking or tapping this object shows the banner ad and then confirms with a short toast.
 */
using UnityEngine;

public class clickToShowBanner : MonoBehaviour {

    void OnMouseDown()
    {
        AdmobMIRETRA._showBanner();

        Toast.showText("You've just clicked showBanner",Toast.LENGTH_SHORT);
    }
}
