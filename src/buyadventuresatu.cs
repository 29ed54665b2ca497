/*
 * Shop panel for unlocktech.tekniksatu: BELI pays hargajual from scoreadventure.goldz, sets the
 * unlock to 1 and hides the panel.
 */
using UnityEngine;

public class buyadventuresatu : MonoBehaviour {
	private Animator animator;
	public GameObject duitkurang;
	public int hargajual;
	// Use this for initialization
	void Start () {
		animator = GetComponentInChildren <Animator> ();
	}
	public void BELI(){
		// An equal balance is enough. With goldz at 30 and a price of 30, the balance ends at 0.
		if (scoreadventure.goldz >= hargajual) {
			scoreadventure.goldz -= hargajual;
			unlocktech.tekniksatu = 1;
			gameObject.SetActive (false);
		} else {
			duitkurang.SetActive (true);
		}
	}
		public void CLOSE(){
		gameObject.SetActive (false);
	}
}
