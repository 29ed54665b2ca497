/*
 * Character shop panel. When score.gold covers hargajual, BELI plays klik, deducts the price, sets
 * unlockchara.stoneenam to 1 and hides the panel a second later; otherwise it shows duitkurang.
 * CLOSE plays the same animation and delay without buying.
 */
using UnityEngine;
using System.Collections;

public class buycharaenam : MonoBehaviour {
	private Animator animator;
	public GameObject duitkurang;
	public int hargajual;
	// Use this for initialization
	void Start () {
		animator = GetComponentInChildren <Animator> ();
	}
	public void BELI(){
		if (score.gold >= hargajual) {
			animator.SetTrigger("klik");
			score.gold -= hargajual;
			unlockchara.stoneenam = 1;
			StartCoroutine("closing");
		} else {
			duitkurang.SetActive (true);
		}
	}
	/// <summary>
	/// Deactivation waits one second after the klik trigger.
	/// </summary>
	IEnumerator closing(){
		yield return new WaitForSeconds (1);
		gameObject.SetActive (false);
		StopCoroutine ("closing");
	}
	public void CLOSE(){
		animator.SetTrigger("klik");
		StartCoroutine ("closing");
	}
}
