/*
 * Adventure-mode purchase: if scoreadventure.goldz covers hargajual, the price is deducted,
 * Darah.darah rises by 100 and the panel hides at once; otherwise the not-enough-money object
 * appears.
 */
using UnityEngine;

public class buydarahadventure : MonoBehaviour {
	private Animator animator;
	public int hargajual;
	public GameObject duitkurang;
	// Use this for initialization
	void Start () {

		animator = GetComponentInChildren<Animator>();
		
	}
	
	public void BELI(){
		if(scoreadventure.goldz >= hargajual){
			scoreadventure.goldz -= hargajual;
			Darah.darah += 100;
			
			gameObject.SetActive(false);
			
		}
		else{
			duitkurang.SetActive(true);
		}
	}
	public void CLOSE(){
		gameObject.SetActive(false);
	}
}
