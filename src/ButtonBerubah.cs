/*
 * Switches the hero between three form objects, showing only one at a time. A change request fires
 * the animator's berubah trigger at once. One second later a coroutine swaps the form objects and
 * the buttons, so after each change only the button for the next form is active. The buttons cycle
 * changeFIRE, then changeEARTH, then changeDARK, then back to fire.
 */
using UnityEngine;
using System.Collections;

public class ButtonBerubah : MonoBehaviour {
	/// <summary>
	/// Form objects paired with buttons: changeFIRE turns on berbubahapi, changeEARTH turns on
	/// berubahtanah, changeDARK turns on berubahkegelapan. Each coroutine also hides its own button
	/// and reveals the next one.
	/// </summary>
	public GameObject berbubahapi,berubahtanah,berubahkegelapan,buttonapi,buttontanah,buttonkegelapan;
	private Animator animator;
	// Use this for initialization
	void Start () {
		animator = GetComponentInChildren <Animator> ();
	}
	public void changeEARTH(){
		// Same threshold as Player: a hero with Darah.darah below 1 counts as dead, so the form
		// changes from 1 up.
		if (Darah.darah > 0) {
			StartCoroutine ("earth");
			animator.SetTrigger ("berubah");
		}
	}
	IEnumerator earth(){
		// The swap waits one second after the trigger. Requests made within that second each start
		// their own coroutine, and the last one to finish sets the final form.
		yield return new WaitForSeconds (1);
		buttontanah.SetActive (false);
		buttonkegelapan.SetActive (true);
		berbubahapi.SetActive (false);
		berubahkegelapan.SetActive (false);
		berubahtanah.SetActive (true);
		StopCoroutine ("earth");
	}
	public void changeDARK(){
		if (Darah.darah > 0) {
			StartCoroutine ("dark");
			animator.SetTrigger ("berubah");
		}
	}
	IEnumerator dark(){
		yield return new WaitForSeconds (1);
		buttonkegelapan.SetActive (false);
		buttonapi.SetActive (true);
		berbubahapi.SetActive (false);
		berubahkegelapan.SetActive (true);
		berubahtanah.SetActive (false);
		StopCoroutine ("dark");
	}
	public void changeFIRE(){
		if (Darah.darah > 0) {
			StartCoroutine ("fire");
			animator.SetTrigger ("berubah");
		}
	}
	IEnumerator fire(){
		yield return new WaitForSeconds (1);
		buttonapi.SetActive (false);
		buttontanah.SetActive (true);
		berbubahapi.SetActive (true);
		berubahkegelapan.SetActive (false);
		berubahtanah.SetActive (false);
		StopCoroutine ("fire");
	}
}
