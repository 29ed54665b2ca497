/*
 * Shop panel for unlocktech.teknikempat: BELI pays hargajual from scoreadventure.goldz, sets the
 * unlock to 1 and hides the panel.
 */
using UnityEngine;

public class buyadventureempat : MonoBehaviour {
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
			unlocktech.teknikempat = 1;
			gameObject.SetActive (false);
		} else {
			duitkurang.SetActive (true);
		}
	}
		/// <summary>
		/// Hides the panel without spending anything.
		/// </summary>
		public void CLOSE(){
		gameObject.SetActive (false);
	}
}
