/*
 * Shop panel for unlocktech.tekniktiga: BELI pays hargajual from scoreadventure.goldz, sets the
 * unlock to 1 and hides the panel.
 */
using UnityEngine;

public class buyadventuretiga : MonoBehaviour {
	private Animator animator;
	public GameObject duitkurang;
	public int hargajual;
	// Use this for initialization
	void Start () {
		animator = GetComponentInChildren <Animator> ();
	}
	public void BELI(){
		// A balance equal to the price still buys. With too little, duitkurang is shown instead.
		if (scoreadventure.goldz >= hargajual) {
			scoreadventure.goldz -= hargajual;
			unlocktech.tekniktiga = 1;
			gameObject.SetActive (false);
		} else {
			duitkurang.SetActive (true);
		}
	}
		public void CLOSE(){
		gameObject.SetActive (false);
	}
}
