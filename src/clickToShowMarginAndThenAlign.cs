/*
 * Clicking or tapping this object sets the banner's margins to 0.1 and 0, then applies one rule
 * that aligns the banner to the bottom of its parent, and confirms with a toast. A null instance
 * skips all of this.
 */
using UnityEngine;

public class clickToShowMarginAndThenAlign : MonoBehaviour {

    void OnMouseDown()
    {
        AdmobMIRETRA admob = AdmobMIRETRA._get();

        if (admob != null)
        {
            admob.setMargins(0.1f, 0);

            AdmobMIRETRA.Rules[] rules = new AdmobMIRETRA.Rules[]{
                AdmobMIRETRA.Rules.ALIGN_PARENT_BOTTOM
            };

            admob.setRules(rules,rules.Length);

            Toast.showText("You've just clicked margin&align", Toast.LENGTH_SHORT);
        }
    }
}
