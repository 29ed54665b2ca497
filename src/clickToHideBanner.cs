/*
 * Clicking or tapping this object hides the banner ad and then shows a short toast.
 */
using UnityEngine;

public class clickToHideBanner : MonoBehaviour {

    void OnMouseDown()
    {
        AdmobMIRETRA._hideBanner();
        Toast.showText("You've just clicked hideBanner",Toast.LENGTH_SHORT);
    }
}
