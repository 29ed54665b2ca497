/*
 * Drives the hero. While alive it runs right every frame and plays the attack selected by the
 * Attack buttons. Collisions and triggers subtract damage from the shared Darah.darah. The hero
 * counts as alive only while Darah.darah is 1 or more; below that, running and the special attack
 * animation stop and movement halts. Gold triggers raise score.gold, touching azazel sets
 * unlockchara.stoneenam, and score in kejuhan.scoree grows while alive.
 */
using UnityEngine;
using System.Collections;

public class Player : MonoBehaviour {
	/// <summary>
	/// Base run speed in units per second.
	/// </summary>
	public float kecepatan;
	public bool hidup = true;
	/// <summary>
	/// True when grounded. JUMPON clears it and landing on tanah sets it again, which blocks a
	/// second jump in the air.
	/// </summary>
	public bool bisa = true;
	/// <summary>
	/// When false, no attack trigger plays and every damage branch below is skipped.
	/// </summary>
	public bool bisanyerang = true;
	/// <summary>
	/// Adds 6 units per second to the run while alive. JUMPON clears it.
	/// </summary>
	public bool speed= false;
	/// <summary>
	/// True while the special attack is held. Each frame it is set, Update starts one mengurang
	/// coroutine.
	/// </summary>
	public bool mengurangi= false;
	/// <summary>
	/// When true, nol is reset to 0 at the start of every Update, so no attack plays.
	/// </summary>
	public bool mulainol= false;
	/// <summary>
	/// Selected attack, 1 to 3, where 0 means none. Firing the trigger doesn't clear it, so that
	/// attack trigger is set again every frame until nol changes.
	/// </summary>
	public int nol;
	private Animator animator;
	// Use this for initialization
	void Start () {
		animator = GetComponentInChildren <Animator> ();
	}
	public void EXITON(){
		Application.Quit ();
	}
	/// <summary>
	/// Update starts one of these every frame while alive. The first to end its one-second delay
	/// adds 1 and stops all the others, so the score rises by about 1 per second.
	/// </summary>
	IEnumerator scoremulai(){
		yield return new WaitForSeconds (1);
		kejuhan.scoree ++;
		StopCoroutine ("scoremulai");
	}
	public void Attack(){
		nol = 1;
	}
	public void Attack2(){
		nol = 2;
	}
	public void Attack3(){
		nol = 3;
	}
	/// <summary>
	/// Holding this plays attack4 and starts the health drain. RElEASEAttack3special ends both.
	/// </summary>
	public void Attack3special(){
		if (hidup == true) {
			animator.SetBool ("attack4", true);
			mengurangi = true;
		}
	}
	public void RElEASEAttack3special(){
		if (hidup == true) {
			mengurangi = false;
			animator.SetBool ("attack4", false);
		}
	}
	/// <summary>
	/// Stops only the animation; mengurangi keeps its current value.
	/// </summary>
	public void RElEASESPECIAL(){
		if (hidup == true) {
			animator.SetBool ("attack4", false);
		}
	}
	/// <summary>
	/// One starts every frame while held. The first to end its one-second delay takes 5 from
	/// Darah.darah and stops all the others, so the drain is 5 about each second.
	/// </summary>
	IEnumerator mengurang(){
		yield return new WaitForSeconds (1);
		Darah.darah -= 5;
		StopCoroutine ("mengurang");
	}
	// Update is called once per frame
	void Update () {
		if (mulainol == true) {
			nol = 0;
		}
		if (nol == 1 && bisanyerang == true) {
			animator.SetTrigger("attack1");
		}
		if (bisanyerang == true && nol == 2) {
			animator.SetTrigger("attack2");
		}
		if (bisanyerang == true && nol == 3) {
			animator.SetTrigger("attack3");
		}
		// Releasing the Space key sets Darah.darah to 0, which ends the run in the check below.
		if(Input.GetKeyUp(KeyCode.Space)){
				Darah.darah = 0;
		}
			if (mengurangi == true) {
				StartCoroutine ("mengurang");
			}
			// Life is recomputed every frame, so raising Darah.darah back to 1 or more makes the
			// hero alive again next frame.
			if (Darah.darah < 1) {
				animator.SetBool ("run", false);
				hidup = false;
				StartCoroutine ("munculads");
				animator.SetBool ("attack4", false);
			} else {
				hidup = true;
			}
			if (hidup == true) {
				StartCoroutine ("scoremulai");
				StartCoroutine ("mulai");
				// Frame-rate independent: with kecepatan 4 at 60 fps, each frame moves about 0.067
				// units.
				transform.Translate (Vector3.right * Time.deltaTime * kecepatan);
			}
			if (hidup == true && speed == true) {
				transform.Translate (Vector3.right * Time.deltaTime * 6);
			}
	}
	IEnumerator munculads(){
		yield return new WaitForSeconds (1);
		StopCoroutine ("munculads");
	}
	public void JUMPON(){
		if (hidup == true && bisa == true) {
			bisa = false;
			speed = false;
			animator.SetTrigger ("jump");
			// Assigning the velocity replaces it, so horizontal rigidbody speed becomes 0 and
			// upward speed becomes 7.
			rigidbody2D.velocity = new Vector3 (0, 7, 0);
		}
	}
	IEnumerator kenak(){
		yield return new WaitForSeconds (1);
		animator.SetBool ("kena", false);
		StopCoroutine ("kenak");
	}
	void OnCollisionEnter2D(Collision2D col){
		// Landing on tanah restarts the run animation and allows the next jump.
		if (col.gameObject.tag == "tanah" && hidup == true) {
			animator.SetBool ("run", true);
			bisa = true;
		}
		// An enemy4 collision costs 12. The kena animation flag is cleared a second later by
		// kenak.
		if(col.gameObject.tag == "enemy4" && bisanyerang == true){
			animator.SetBool ("kena", true);
			StartCoroutine ("kenak");
			Darah.darah -= 12;
		}
		if (col.gameObject.tag == "azazel") {
				unlockchara.stoneenam = 1;
		}
	}
	/// <summary>
	/// Trigger damage depends on the tag: enemytrigger costs 5, enemytrigger1 costs 8,
	/// enemytrigger2 costs 10 and enemytrigger3 costs 12. camerakill ignores bisanyerang and sets
	/// health straight to 0.
	/// </summary>
	void OnTriggerEnter2D(Collider2D col){
		if (col.gameObject.tag == "gold") {
			score.gold++;
		}
		if (col.gameObject.tag == "camerakill") {
				Darah.darah = 0;
			}
		if (col.gameObject.tag == "enemytrigger" && bisanyerang == true) {
			animator.SetBool ("kena", true);
			StartCoroutine ("kenak");
			Darah.darah -= 5;
		}
		if (col.gameObject.tag == "enemytrigger1" && bisanyerang == true) {
			animator.SetBool ("kena", true);
			StartCoroutine ("kenak");
			Darah.darah -= 8;
		}
		if (col.gameObject.tag == "enemytrigger2" && bisanyerang == true) {
			animator.SetBool ("kena", true);
			StartCoroutine ("kenak");
			Darah.darah -= 10;
		}
		if (col.gameObject.tag == "enemytrigger3" && bisanyerang == true) {
			animator.SetBool ("kena", true);
			StartCoroutine ("kenak");
			Darah.darah -= 12;
		}
	}
	/// <summary>
	/// Leaving a jurang trigger sets health to 0, even when bisanyerang is false.
	/// </summary>
	void OnTriggerExit2D(Collider2D col){
		if (col.gameObject.tag == "jurang") {
			Darah.darah = 0;
		}
	}
	IEnumerator mulai(){
		yield return new WaitForSeconds (1);
		StopCoroutine ("mulai");
}
}
