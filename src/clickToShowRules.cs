/*
 * Clicking or tapping this object aligns the banner to the parent's left edge and centres it
 * vertically, using two rules, then confirms with a toast. If no ad instance exists, nothing
 * happens.
 */
using UnityEngine;

public class clickToShowRules : MonoBehaviour {

    void OnMouseDown()
    {
        AdmobMIRETRA admob = AdmobMIRETRA._get();

        if (admob != null)
        {
            AdmobMIRETRA.Rules[] rules = new AdmobMIRETRA.Rules[]{
                AdmobMIRETRA.Rules.ALIGN_PARENT_LEFT,
                AdmobMIRETRA.Rules.CENTER_VERTICAL
            };

            admob.setRules(rules,rules.Length);

            Toast.showText("You've just clicked rules", Toast.LENGTH_SHORT);
        }
    }
}
