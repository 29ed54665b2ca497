/*
 * Shop panel for unlocktech.tekniklima: BELI pays hargajual from scoreadventure.goldz, sets the
 * unlock to 1 and hides the panel.
 */
using UnityEngine;

public class buyadventurelima : MonoBehaviour {
	private Animator animator;
	public GameObject duitkurang;
	public int hargajual;
	// Use this for initialization
	void Start () {
		animator = GetComponentInChildren <Animator> ();
	}
	public void BELI(){
		if (scoreadventure.goldz >= hargajual) {
			scoreadventure.goldz -= hargajual;
			unlocktech.tekniklima = 1;
			gameObject.SetActive (false);
		} else {
			duitkurang.SetActive (true);
		}
	}
		public void CLOSE(){
		gameObject.SetActive (false);
	}
}
