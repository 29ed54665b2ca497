/*
 * Character shop panel. When score.gold covers hargajual, BELI plays klik, deducts the price, sets
 * unlockchara.stonedua to 1 and hides the panel a second later; otherwise it shows duitkurang.
 * CLOSE plays the same animation and delay without buying.
 */
using UnityEngine;
using System.Collections;

public class buycharadua : MonoBehaviour {
	private Animator animator;
	public GameObject duitkurang;
	public int hargajual;
	// Use this for initialization
	void Start () {
		animator = GetComponentInChildren <Animator> ();
	}
		public void BELI(){
			// An equal balance is enough. With gold at 100 and a price of 100, the balance ends at
			// 0.
			if (score.gold >= hargajual) {
				animator.SetTrigger("klik");
				score.gold -= hargajual;
				unlockchara.stonedua = 1;
				StartCoroutine("closing");
			} else {
				duitkurang.SetActive (true);
			}
		}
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
