/*
 * Clicking or tapping this object sets both banner margins to 0.3 and confirms with a toast.
 */
using UnityEngine;

public class clickToShowMargin : MonoBehaviour {

	void OnMouseDown()
    {
        AdmobMIRETRA admob = AdmobMIRETRA._get();

        // When _get returns null, the click does nothing and no toast appears.
        if (admob != null)
        {
            admob.setMargins(0.3f, 0.3f);
            Toast.showText("You've just clicked margin", Toast.LENGTH_SHORT);
        }
    }
}
