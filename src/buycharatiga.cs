/*
 * Shop panel for one character: BELI spends score.gold when it covers hargajual, marks
 * unlockchara.stonetiga as bought, and hides the panel after a one-second animation; otherwise it
 * shows the not-enough-money object.
 */
using UnityEngine;
using System.Collections;

public class buycharatiga : MonoBehaviour {
	private Animator animator;
	public int hargajual;
	public GameObject duitkurang;
	// Use this for initialization
	void Start () {

		animator = GetComponentInChildren<Animator>();
		
	}
	
	public void BELI(){
		if(score.gold >= hargajual){
			animator.SetTrigger("klik");
			score.gold -= hargajual;
			unlockchara.stonetiga = 1;
			StartCoroutine("closing");
			
		}
		else{
			duitkurang.SetActive(true);
		}
	}
	IEnumerator closing(){
		yield return new WaitForSeconds(1f);
		gameObject.SetActive(false);
		StopCoroutine("closing");
	}
	public void CLOSE(){
		animator.SetTrigger("klik");
		StartCoroutine("closing");
	}
}
