/*
 * Shop panel for unlocktech.teknikenam: BELI pays hargajual from scoreadventure.goldz, sets the
 * unlock to 1 and hides the panel.
 */
using UnityEngine;

public class buyadventureenam : MonoBehaviour {
	private Animator animator;
	public GameObject duitkurang;
	public int hargajual;
	// Use this for initialization
	void Start () {
		animator = GetComponentInChildren <Animator> ();
	}
	public void BELI(){
		// A balance equal to the price still buys. Buying again spends the gold again.
		if (scoreadventure.goldz >= hargajual) {
			scoreadventure.goldz -= hargajual;
			unlocktech.teknikenam = 1;
			gameObject.SetActive (false);
		} else {
			duitkurang.SetActive (true);
		}
	}
		public void CLOSE(){
		gameObject.SetActive (false);
	}
}
